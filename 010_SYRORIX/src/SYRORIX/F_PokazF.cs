/*
 * Lists the currency income entries for one account and currency and lets the user pick one to
 * absorb a correction amount. The constructor stores the account UID, currency ID, side and
 * amount. Shown restores the saved layout, fills the account label and calls LoadData. Refresh
 * reloads the data and keeps the selected row by its UIDp. Enter, a row double-click or the Choose
 * button run Powrot, which works out how much of the amount the chosen row can take, passes the
 * result to an open F_Dekret_Edit through UstawFifo and closes the form with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX;

public partial class F_PokazF : Form
{
    /// <summary>
    /// Replaced with a new instance on every LoadData, so the grid and navigator are rebound each
    /// time.
    /// </summary>
    private BindingSource bs = new();

    private DataTable dt = new();
    private Guid _UIDk = Guid.Empty;
    /// <summary>
    /// A value of 1 makes Powrot check KwotaP and KwotaS; any other value makes it check KwotaR.
    /// </summary>
    private short _Strona = 1;
    private string _IDWaluty = "";

    private readonly FormSettingStore frmSettings;

    private SqlDataAdapter da;

    private string NazwaMod;
    /// <summary>
    /// The correction amount passed in; Powrot subtracts the part the chosen row absorbs before
    /// handing it on.
    /// </summary>
    private decimal _Kwota = 0;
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
    private ToolStripButton btnExportToCSV;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnExit;
    private DataGridView dgMain;
    private DataGridViewTextBoxColumn dgcNrDow;
    private DataGridViewTextBoxColumn dgcDataOperacji;
    private DataGridViewTextBoxColumn dgcKurs;
    private DataGridViewTextBoxColumn dgcPrzelicznik;
    private DataGridViewTextBoxColumn dgcKwotaP;
    private DataGridViewTextBoxColumn dgcKwotaR;
    private DataGridViewTextBoxColumn dgcKwotaS;
    private Panel dgSuma;
    private Label lblKonto;
    private ToolStripButton btnChoose;
    private ToolStripButton btnRefresh;

    public F_PokazF(Guid UIDk,string IDWaluty, short Strona,decimal Kwota)
    {
        InitializeComponent();
        _UIDk = UIDk;
        _IDWaluty = IDWaluty;
        _Strona = Strona;
        _Kwota = Kwota;
        NazwaMod = CommonInfo.ModuleName;
        dgMain.DataSource = bs;
        // Only the designer columns are shown, filled through their DataPropertyName.
        dgMain.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgcDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcPrzelicznik.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcKwotaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcKwotaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcKwotaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        // One 10-point font object is shared by every header cell below.
        dgcNrDow.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
        dgcDataOperacji.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
        dgcKurs.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
        dgcPrzelicznik.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
        dgcKwotaP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
        dgcKwotaR.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
        dgcKwotaS.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;

        // Keyed by the form Name; applied in Shown and saved in FormClosed.
        frmSettings = new FormSettingStore(Name);
    }

    /// <summary>
    /// Builds a fresh table and binding source on each call, then reselects the row whose UIDp
    /// equals UID, if it is still present.
    /// </summary>
    private void LoadData(Guid UID)
    {
        bs = new BindingSource();
        dt = new DataTable();
        try
        {
            var comm = new SqlCommand(
                    @"SELECT UIDp=ds.UID, ds.WskWaluty, d.NrDow, d.DataOperacji, 
                    Lp=CASE WHEN(p.BO=1) THEN 0 ELSE 1 END, Lp0=ds.Lp, w.Kurs,w.Przelicznik,
                    KwotaP=IsNull(ds.KwotaW,0)+IsNull(SUM(CASE WHEN dsp.Strona=0 THEN 0 ELSE IsNull(dsp.KwotaW,0)END),0),
                    KwotaR=IsNull(SUM(CASE WHEN dsp.Strona=0 THEN IsNull(dsp.KwotaW,0) ELSE 0 END),0),
                    KwotaS=IsNull(ds.KwotaW,0)-IsNull(SUM(CASE WHEN dsp.Strona=0 THEN IsNull(dsp.KwotaW,0) ELSE -1*IsNull(dsp.KwotaW,0)END),0),
                    ds.DataOperacjiFifo
                    FROM fktDowodyKsSzcz ds
                    INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs =d.UID
                    INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID
                    INNER  JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                    LEFT OUTER JOIN fktDowodyKsSzcz dsp ON ds.UID=dsp.UID_ROR
                    WHERE (ds.UID_fktPlanKont=@UIDk) AND (ds.Strona=1)  AND (w.IDWaluty=@IDWaluty)
	                    AND (IsNull(ds.KwotaW,0)>0)
                    GROUP BY ds.UID, ds.WskWaluty, w.IDWaluty, w.Kurs, w.Przelicznik,ds.KwotaW, d.NrDow,d.DataOperacji,
	                    ds.lp, p.BO, ds.DataOperacjiFifo
                    ORDER BY  DataOperacji, CASE WHEN(p.BO= 1) THEN 0 ELSE 1 END, DataOperacjiFifo, ds.lp", CommonInfo.Conn);
            comm.Parameters.AddWithValue("@UIDk", _UIDk);
            // A null currency ID is sent as an empty string.
            comm.Parameters.AddWithValue("@IDWaluty", _IDWaluty ?? "");

            da = new SqlDataAdapter(comm);
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.Fill(dt);


            bs.DataSource = dt;
        }
        catch (SqlException e)
        {
            MessageBox.Show(e.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Rebinding is needed because bs now refers to a new object.
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;

        if (bs.Count==0)
        {
            this.Text = @"Brak przychodów waluty - nie można korygować";
        }
        else
        {
            this.Text = @"Wybierz stan waluty do korekty";
            // The first load passes Guid.Empty; if the old row is not found, the position stays on
            // the first row.
            if (UID != Guid.Empty)
            {
                int idx = bs.Find("UIDp", UID);
                if (idx >= 0)
                {
                    bs.Position = idx; 
                }
            }
        }
    }


    /// <summary>
    /// Reads the current row's UIDp before reloading, so the selection can be restored.
    /// </summary>
    private void RefreshIt()
    {
        var uid = Guid.Empty;
        if (bs.Count > 0) uid = (Guid)((DataRowView)bs[bs.Position])[@"UIDp"];

        var dlg = new F_ProgressForm();
        dlg.HideProgressBar = true;
        dlg.StepMsg = @"Ładowanie danych";
        dlg.InfoMsg = @"Stan waluty na koncie";
        dlg.Show();
        // Lets the progress window paint before the load blocks the UI thread.
        Application.DoEvents();

        try
        {
            LoadData(uid);
        }
        finally
        {
            dlg.Close();
        }
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        // Exports only when the grid has rows.
        if (bs.Count > 0) CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void F_StanyKont_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);

        var dlg = new F_ProgressForm();
        dlg.HideProgressBar = true;
        dlg.StepMsg = @"Ładowanie danych";
        dlg.InfoMsg = @"Stan waluty na koncie";
        dlg.Show();
        Application.DoEvents();

        // Stays "???" if the account UID is not found in fktPlanKont.
        lblKonto.Text = @"???";
        var dtupr = CommonInfo.OpenSQLDataTable($@"SELECT Konto,Nazwa FROM fktPlanKont WHERE UID='{_UIDk}'",false);
        if (dtupr.Rows.Count != 0) lblKonto.Text = (string)dtupr.Rows[0][@"Konto"] + @"    " + (string)dtupr.Rows[0][@"Nazwa"];

        try
        {
            LoadData(Guid.Empty);    
        }
        finally
        {
            dlg.Close();
        }
    }

    /// <summary>
    /// The form has KeyPreview on, so these keys arrive before the grid gets them. Filter and
    /// Search do nothing but are still marked as handled.
    /// </summary>
    private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        var keyData = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(keyData))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                {
                    Close();
                    break;
                }

                case Accelerators.Refresh:
                {
                    RefreshIt();
                    break;
                }

                case Accelerators.Filter:
                {
                    break;
                }

                case Accelerators.Search:
                {
                    break;
                }
            }

            e.Handled = true;
        }
    }

    private void dgMain_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            dgMain.PointToClient(Cursor.Position);
        }
    }

    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Ignores double-clicks on the header row (RowIndex -1).
        if (e.RowIndex >= 0)
        {
            Powrot();
        }
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        RefreshIt();
    }

    /// <summary>
    /// On side 1 the amount is first limited by KwotaP and then by KwotaS. bilans gets 1 and 2
    /// added for each limit hit. On the other side the limit is KwotaR, which sets bilans to 5.
    /// Example: KwotaP 110, KwotaS 80, _Kwota -150 gives -40, so kwoperu becomes -110 and bilans 1.
    /// Then 80-110 is -30, so kwoperu becomes -80 and bilans 3.
    /// </summary>
    private void Powrot()
    {
        decimal kwota = 0;
        byte bilans = (byte)0;
        if (bs.Count > 0)
        {
            int wskw = (int)((DataRowView)bs[bs.Position])[@"WskWaluty"];
            var kwoperu = _Kwota;
            if (_Strona == 1)
            {
                kwota = (decimal)((DataRowView)bs[bs.Position])[@"KwotaP"] + kwoperu;
                if (kwota<0)
                {
                    bilans = (byte)1;
                    kwoperu = kwoperu - kwota;
                    // A limit can only pull the applied amount toward zero, never past it.
                    if (kwoperu > 0)
                        kwoperu = 0;
                }

                kwota = (decimal)((DataRowView)bs[bs.Position])[@"KwotaS"] + kwoperu;
                if (kwota < 0)
                {
                    bilans += (byte)2;
                    kwoperu = kwoperu - kwota;
                    if (kwoperu > 0)
                        kwoperu = 0;
                }
            }
            else
            {
                kwota = (decimal)((DataRowView)bs[bs.Position])[@"KwotaR"] + kwoperu;
                if (kwota < 0)
                {
                    bilans = (byte)5;
                    kwoperu = kwoperu - kwota;
                    if (kwoperu > 0)
                        kwoperu = 0;
                }
            }

            // A result below the amount passed in becomes zero.
            if (kwoperu < _Kwota)
                kwoperu = 0;

            decimal kwotaPLN = 0;
            // Only a negative applied amount is converted. Example: -80 at rate 4.2 with
            // Przelicznik 100 gives -336/100 = -3.36, rounded to two places away from zero.
            if (kwoperu < 0)
            {
                kwotaPLN = kwoperu * (decimal)((DataRowView)bs[bs.Position])[@"Kurs"];
                decimal przelicznik = decimal.One;
                if (((DataRowView)bs[bs.Position])[@"Przelicznik"] != DBNull.Value)
                    przelicznik = (decimal)((DataRowView)bs[bs.Position])[@"Przelicznik"];
                // A null, 1 or 0 Przelicznik leaves the product undivided.
                if (przelicznik != decimal.One && przelicznik != 0)
                    kwotaPLN /= przelicznik;
                kwotaPLN = Math.Round(kwotaPLN, 2, MidpointRounding.AwayFromZero);
                // The rest still to place. In the example, -150 minus -80 leaves -70.
                _Kwota = _Kwota - kwoperu;
            }
            // If no F_Dekret_Edit is open, the computed values are not passed anywhere, but the
            // form still closes with OK.
            var obj=CommonInfo.FindFormOpen<F_Dekret_Edit>();
            if (obj != null)
            {
                obj.UstawFifo((Guid)((DataRowView)bs[bs.Position])[@"UIDp"],
                    wskw, kwoperu, kwotaPLN, _Kwota, bilans);
            }
        }

        DialogResult = DialogResult.OK;
        Close();
    }
    private void dgMain_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter picks the current row, as a double-click does. Escape closes without setting OK.
        if (e.KeyCode == Keys.Enter)
        {
            Powrot();
            return;
        }

        if (e.KeyCode == Keys.Escape) Close();
    }

    private void btnChoose_Click(object sender, EventArgs e)
    {
        // Nothing is returned unless a row is selected.
        if (bs.Current!=null)
            Powrot();
    }
}
