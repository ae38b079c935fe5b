/*
 * Shows, for one account and counterparty, the turnover and balances per reporting period of a
 * fiscal year, loaded from the stored procedure fk_Rozrachunki_Obroty into a read-only grid. The
 * constructor only stores the selection. The Shown handler restores the saved layout, syncs the
 * filter controls, resolves the account through KontoN and then calls LoadData. Ustaw re-targets
 * an already open instance and reloads at once. The radio buttons and check box go through Nalicz,
 * which reloads only when the filter really changed. Zapisy and btnWaluta_Click open, or reuse,
 * the entries and currency windows for the period of the current row.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SYRORIX;

#region Rozrachunki

public partial class F_Rozrachunki_Obroty : Form
{
    /// <summary>
    /// Built with the form's Name after InitializeComponent; it applies the layout on Shown and
    /// saves it on FormClosed.
    /// </summary>
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// LoadData replaces bs and dt with new instances on every call and rebinds the grid and
    /// navigator, so no other object should hold on to the old ones.
    /// </summary>
    private SqlDataAdapter? da;
    private BindingSource bs = new();
    private DataTable dt = new();

    /// <summary>
    /// These defaults come from the shared context; the constructor and Ustaw keep them when RokObr
    /// is empty or JK is -1 or lower.
    /// </summary>
    private string _RokObr = CommonInfo.CurrentStringContext2;
    private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
    private string _Konto = string.Empty;
    private string _Kontrahent = string.Empty;

    /// <summary>
    /// Sentinels: Guid.Empty for _UIDprac and -1 for _IDKontrahenta are both sent to the procedure
    /// as empty strings.
    /// </summary>
    private Guid _UIDk = Guid.Empty;
    private Guid _UIDprac = Guid.Empty;
    private int _IDKontrahenta = -1;
    /// <summary>
    /// Position filter sent to the procedure: 0 all entries, 1 working entries, 2 archive; 3 is
    /// normalised to 1 before loading.
    /// </summary>
    private byte _Pozycje;
    private bool _Zatw;
    private string columns2hide = string.Empty;


    /// <summary>
    /// No data is read here; the first query runs in the Shown handler. A Pozycje of 0 and a false
    /// TylkoZatw leave the field defaults 0 and false in place.
    /// </summary>
    public F_Rozrachunki_Obroty(string RokObr, short JK, string Kontrahent, Guid UIDk, byte Pozycje, bool TylkoZatw, int IDKontrahenta, Guid UIDprac)
    {
        InitializeComponent();

        if (RokObr != string.Empty)
            _RokObr = RokObr;

        if (JK > -1)
            _JK = JK;

        _Kontrahent = Kontrahent;
        _UIDk = UIDk;

        if (Pozycje > 0)
            _Pozycje = Pozycje;

        if (TylkoZatw)
            _Zatw = true;

        _IDKontrahenta = IDKontrahenta;
        _UIDprac = UIDprac;

        dgMain.DataSource = bs;
        // With auto-generation off, only the designer columns appear, matched to result columns
        // through their DataPropertyName.
        dgMain.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain, true);

        dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcWnMaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

        // All six header cells share this single 9-point font, taken from the grid's font family.
        dgcNz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
        dgcOkrSpr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
        dgcWn.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
        dgcMa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
        dgcWnMaO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
        dgcWnMaR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

        frmSettings = new FormSettingStore(Name);

    }

    /// <summary>
    /// Setting Checked in code raises no Click event, so Nalicz does not run here and the data
    /// loads once, at the end.
    /// </summary>
    public void Ustaw(string RokObr, short JK, string Kontrahent, Guid UIDk, byte Pozycje, bool TylkoZatw, int IDKontrahenta, Guid UIDprac)
    {
        if (RokObr != string.Empty)
            _RokObr = RokObr;

        if (JK > -1)
            _JK = JK;

        _Kontrahent = Kontrahent;
        _UIDk = UIDk;

        if (Pozycje > 0)
            _Pozycje = Pozycje;

        // The stored approved-only flag follows the argument, as does the check box below.
        _Zatw = TylkoZatw;

        _IDKontrahenta = IDKontrahenta;
        _UIDprac = UIDprac;

        // Position filter 1 selects working entries, 2 the archive, and anything else all entries.
        // Value 3 is shown and stored as 1; 0 is stored as given and checks the all-entries button.
        if (Pozycje == 1)
            xR.Checked = true;
        else if (Pozycje == 2)
            xA.Checked = true;
        else if (Pozycje == 3)
        {
            _Pozycje = 1;
            xR.Checked = true;
        } 
        else
        {
            _Pozycje = Pozycje;
            xW.Checked = true;
        }

        xZatw.Checked = TylkoZatw;

        lblKontrahent.Text = _Kontrahent;
        // KontoN may close the window; a closed non-modal form is disposed, and this check then
        // keeps LoadData from using it.
        KontoN();
        if (IsDisposed)
            return;
        LoadData();
    }

    private void KontoN()
    {
        string sq = string.Format("select Konto,Nazwa FROM fktPlanKont where uid='{0}'", _UIDk);
        DataTable dtK = CommonInfo.OpenSQLDataTable(sq, false);

        // An unknown account uid closes the window; callers then skip LoadData.
        if (dtK.Rows.Count == 0)
        {
            Close();
            return;
        }

        _Konto = (string)dtK.Rows[0]["Konto"];
        lblKonto.Text = _Konto +" - "+ (string)dtK.Rows[0]["Nazwa"];
    }

    #region Funkcje pomocnicze

    /// <summary>
    /// Keeps the position across a reload by period label: if the current row is "03", the reloaded
    /// row "03" becomes current again. When Find returns -1 the position stays on the first row.
    /// </summary>
    private void RefreshIt()
    {
        string OkrSpr = string.Empty;


        if (bs.Count > 0)
        {
            DataRowView dvr = (DataRowView)bs.Current;
            if (dvr["OkrSpr"] != DBNull.Value)
                OkrSpr = (string)dvr["OkrSpr"];
        }


        LoadData();

        if (dgMain.Rows.Count > 0)
        {
            if (OkrSpr != string.Empty)
            {
                int p = bs.Find("OkrSpr", OkrSpr);
                if (p >= 0)
                    bs.Position = p;
            }

            dgMain.Focus();
        }
    }

    private void PrintIt()
    {
        DataRowView dvr = (DataRowView)bs.Current;
    }
    #endregion


    /// <summary>
    /// Hides the grid and shows a progress window while loading; DoEvents lets that window paint
    /// before the query blocks the UI thread.
    /// </summary>
    public void LoadData()
    {
        
        dgMain.Visible = false;

        F_ProgressForm f = new F_ProgressForm();
        f.InfoMsg = "Ładuję dane..";
        f.HideProgressBar = true;
        f.Show();
        Application.DoEvents();

        bs = new BindingSource();
        dt = new DataTable();

        try
        {

            string sqlq = "EXEC fk_Rozrachunki_Obroty '{0}','{1}','{2}',{3},{4}";


            // Example: _UIDprac empty, _IDKontrahenta -1, _Zatw true and _Pozycje 2 give EXEC
            // fk_Rozrachunki_Obroty '<uid>','','',1,2.
            object[] param = new object[5] { _UIDk, _UIDprac == Guid.Empty ? "" : _UIDprac.ToString(),
                    _IDKontrahenta == -1 ? "" : _IDKontrahenta.ToString(),
                    _Zatw == true ? 1 : 0, _Pozycje};

            SqlCommand cmd = new SqlCommand(string.Format(sqlq, param), CommonInfo.Conn);
            // SqlCommand.CommandTimeout is in seconds, so the 3000 set in the Shown handler allows
            // up to 3000 seconds.
            cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;

            da = new SqlDataAdapter(cmd);
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.Fill(dt);

            bs.DataSource = dt;

        }
        catch (SqlException e)
        {
            // Only SqlException is handled; after the message the new, empty table stays bound, so
            // the grid shows no rows.
            MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        f.Close();

        Enabled = true;
        dgMain.DataSource = bs;
        // Rebinding the navigator makes its position and count follow the new BindingSource.
        bindingNavi.BindingSource = bs;
        dgMain.Visible = true;

        
        if (dgMain.Rows.Count > 0)
        {
            dgMain.Focus();
        }
    }

    /// <summary>
    /// Maps the radio buttons to 0, 1 or 2 and reloads only on a change. With 0 stored, a click on
    /// xR gives 1 and reloads; a click on xW, or leaving a radio button, gives 0 again and does
    /// nothing.
    /// </summary>
    private void Nalicz()
    {
        byte _pozycje = 0;
        if (xR.Checked)
            _pozycje = 1;
        else if (xA.Checked)
            _pozycje = 2;
        
        bool _zatw = xZatw.Checked;

        if (_Pozycje != _pozycje || _Zatw != _zatw)
        {
            _Pozycje = _pozycje;
            _Zatw = _zatw;

            LoadData();
        }
    }

    #region Eventy GUI

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
    }


    private void btnObrotyOkr_Click(object sender, EventArgs e)
    {
        Zapisy();
    }

    /// <summary>
    /// Works out the period for the entries window. On a "BO" row it takes the label of row 1, or
    /// keeps "RAZEM" if that row is missing. "RAZEM" and "SALDO" become empty, which means no
    /// single period. Example: current "BO", row 1 "01", gives "01".
    /// </summary>
    private void Zapisy()
    {
        if (_Konto.Length > 0)
        {
            string OkrSpr = string.Empty;

            if (bs.Count != 0)
            {
                DataRowView dvr = (DataRowView)bs.Current;
                if (dvr["OkrSpr"] != DBNull.Value)
                {
                    OkrSpr = (string)dvr["OkrSpr"];
                    if (OkrSpr == "BO")
                    {
                        OkrSpr = "RAZEM";
                        try
                        {
                            dvr = (DataRowView)bs[1];
                            if (dvr["OkrSpr"] != DBNull.Value)
                                OkrSpr = (string)dvr["OkrSpr"];
                        }
                        catch { }
                    }

                    if (OkrSpr == "RAZEM" || OkrSpr == "SALDO")
                        OkrSpr = string.Empty;

                }
            }

            // An open window found by name is assumed to be an F_ZapisyKonta and is reused through
            // Ustaw; otherwise a new MDI child is opened under the same parent.
            Form? frm = CommonInfo.FindFormOpen("F_ZapisyKonta");

            if (frm == null)
            {
                frm = new F_ZapisyKonta(_Konto, _RokObr, OkrSpr, _JK);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else
            {
                ((F_ZapisyKonta)frm).Ustaw(_Konto, _RokObr, OkrSpr, _JK);
            }
            frm.BringToFront();
        }
    }


    /// <summary>
    /// Picks the label to pass to the currency window. "RAZEM" takes the label of the last grid row
    /// and "SALDO" the second to last; with 14 rows, "SALDO" reads Rows[12]. "BO" takes row 1. A
    /// failed lookup gives an empty label, and then no window opens.
    /// </summary>
    private void btnWaluta_Click(object sender, EventArgs e)
    {
        if (_Konto.Length > 0)
        {
            string WalutaN = string.Empty;

            if (bs.Count != 0)
            {
                DataRowView dvr = (DataRowView)bs.Current;
                if (dvr["OkrSpr"] != DBNull.Value)
                {
                    WalutaN = (string)dvr["OkrSpr"];
                    if (WalutaN == "RAZEM" || WalutaN == "SALDO")
                    {
                        int ri = dgMain.RowCount;
                        try
                        {
                            if (WalutaN == "RAZEM")
                                WalutaN = Convert.ToString(((DataRowView)dgMain.Rows[ri - 1].DataBoundItem)["OkrSpr"]);
                            else
                                WalutaN = Convert.ToString(((DataRowView)dgMain.Rows[ri - 2].DataBoundItem)["OkrSpr"]);
                        }
                        catch
                        {
                            WalutaN = string.Empty;
                        }
                    }

                    // The condition comes down to WalutaN == "BO", including a "BO" label reached
                    // through the RAZEM/SALDO lookup above.
                    if (!(WalutaN == string.Empty) && WalutaN == "BO")
                    {
                        try
                        {
                            WalutaN = Convert.ToString(((DataRowView)dgMain.Rows[1].DataBoundItem)["OkrSpr"]);
                        }
                        catch
                        {
                            WalutaN = string.Empty;
                        }
                    }
                }
            }

            if (WalutaN != string.Empty)
            {
                Form? frm = CommonInfo.FindFormOpen("F_WalutyKonta");

                if (frm == null)
                {
                    frm = new F_WalutyKonta(_Konto, _RokObr, WalutaN, _JK);
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
                else
                {
                    ((F_WalutyKonta)frm).Ustaw(_Konto, _RokObr, WalutaN, _JK);
                }
                frm.BringToFront();
            }

        }


    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        RefreshIt();
    }

    private void F_Rozrachunki_Obroty_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The layout is saved before DialogResult is set, on every kind of close.
        frmSettings.SaveSettings(this);
        DialogResult = DialogResult.OK;
    }

    private void F_Rozrachunki_Obroty_Shown(object sender, EventArgs e)
    {
        // Saved settings are applied first and the filter controls synced afterwards. When
        // _Pozycje is 0, xW keeps the checked state it gets from the designer.
        frmSettings.ApplySettings(this);

        if (_Zatw)
            xZatw.Checked = true;

        if (_Pozycje == 1)
            xR.Checked = true;
        else if (_Pozycje == 2)
            xA.Checked = true;
        else if (_Pozycje == 3)
        {
            _Pozycje = 1;
            xR.Checked = true;
        }

        lblKontrahent.Text = _Kontrahent;
        KontoN();
        if (IsDisposed)
            return;
        // This sets the shared timeout that every later LoadData reads, and it lasts beyond this
        // window.
        CommonInfo.SQLCommandTimeout = 3000;
        LoadData();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the grid does. Any key mapped as an accelerator is
    /// marked handled, even Filter and Search, which do nothing; Escape closes only when it is not
    /// mapped.
    /// </summary>
    private void F_Rozrachunki_Obroty_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey acckey = new AcceleratorKey(e.KeyData);

        if (Parametry.accelHash.ContainsKey(acckey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit: //zamknij
                    Close();
                    break;

                case Accelerators.Print: //drukuj 
                    PrintIt();
                    break;

                case Accelerators.Refresh: //odswiez
                    RefreshIt();
                    break;
                case Accelerators.Filter:
                    break;
                case Accelerators.Search:
                    break;
            }
            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }




    }

    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        int rIndex = e.RowIndex;
    }

    private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            // A right-click moves the current cell to the clicked one, so row-based actions then
            // use that row.
            DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];

            this.dgMain.CurrentCell = clickedCell;  // Select the clicked cell

            // Get mouse position relative to the grid
            var relativeMousePosition = dgMain.PointToClient(Cursor.Position);
        }

    }

    /// <summary>
    /// Handles both Click and Leave for all three radio buttons; Nalicz reloads only when the
    /// choice actually changed.
    /// </summary>
    private void xW_Click(object sender, EventArgs e)
    {
        Nalicz();
    }

    private void xZatw_Click(object sender, EventArgs e)
    {
        Nalicz();
    }

    #endregion

    private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
    }
}

#endregion
