/*
 * Shows, in a read-only grid, the detail ledger lines for one account (_UIDk) and one position
 * (_UIDp), queried from SQL Server and joined with exchange rates, documents and packages. The
 * constructor only stores the keys and styles the grid; nothing is loaded until the Shown event
 * applies saved layout settings, fills the header labels through Napis and calls LoadData. Ustaw
 * re-targets an open form to other keys the same way. RefreshIt reloads while keeping the current
 * row by its UID, and closing the form saves the layout through frmSettings.
 */
namespace SYRORIX;

public partial class F_FIfoO : System.Windows.Forms.Form
{

    /// <summary>
    /// AutoGenerateColumns is off, so only the designer columns appear, each bound to a query
    /// column by its DataPropertyName.
    /// </summary>
    public F_FIfoO(System.Guid UIDk, System.Guid UIDp, string Tresc1, string Tresc2)
    {
        this.InitializeComponent();
        this._UIDk = UIDk;
        this._UIDp = UIDp;
        this._Tresc1 = Tresc1;
        this._Tresc2 = Tresc2;
        // ------------
        this.dgMain.DataSource = this.bs;
        this.dgMain.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
        // ------------
        this.dgcdDataDow.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcdDataKs.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcdBO.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcdDataOperacji.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcdDataOperacjiFifo.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcdDzien.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcdKurs.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.dgcdKwotaP.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.dgcdKwotaR.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.dgcdNrPaczki.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        // A single 10-point font is built from the grid's font name and shared by every header
        // cell.
        this.dgcdBO.HeaderCell.Style.Font = new System.Drawing.Font(this.dgMain.Font.Name, 10f, System.Drawing.FontStyle.Regular);
        this.dgcdNrDow.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdDataOperacji.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdDataOperacjiFifo.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdIDWaluty.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdKurs.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdKwotaP.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdKwotaR.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdNrDow.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdNrTabeli.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdDzien.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdDataDow.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        this.dgcdDataKs.HeaderCell.Style.Font = this.dgcdBO.HeaderCell.Style.Font;
        // ------------
        frmSettings = new lanroVio.FormSettingStore(Name);
    }

    /// <summary>
    /// Replaces the keys and texts of an already open form, rewrites the header and reloads with no
    /// row to reselect.
    /// </summary>
    public void Ustaw(System.Guid UIDk, System.Guid UIDp, string Tresc1, string Tresc2)
    {
        this._UIDk = UIDk;
        this._UIDp = UIDp;
        this._Tresc1 = Tresc1;
        this._Tresc2 = Tresc2;
        this.Napis();
        this.LoadData(System.Guid.Empty);
    }

    /// <summary>
    /// UID names a row to reselect after loading; Guid.Empty means none. The sorted column and
    /// order are captured first because binding a new source loses the grid's sort.
    /// </summary>
    public void LoadData(System.Guid UID)
    {
        System.Windows.Forms.DataGridViewColumn s = this.dgMain.SortedColumn;
        System.Windows.Forms.SortOrder o = this.dgMain.SortOrder;
        // The grid is hidden and the progress window shown; DoEvents lets it paint before the
        // blocking query runs.
        this.dgMain.Visible = false;
        lanroVio.F_ProgressForm wf = new();
        wf.InfoMsg = "Ładuję dane..";
        wf.HideProgressBar = true;
        wf.Show();
        System.Windows.Forms.Application.DoEvents();
        // A fresh BindingSource and DataTable are created on every load, so on an SQL error the
        // grid ends up bound to an empty source and the old rows are gone.
        this.bs = new();
        this.dt = new();
        try
        {
            // Side 1 puts KwotaW in Przychod and side 0 in Rozchod, leaving the other null. A line
            // matches when its own UID or its UID_ROR equals @UIDp. Opening-balance packages come
            // first (p.BO DESC), then operation date, then lp; BO shows 'V' for them.
            var cmd = new Microsoft.Data.SqlClient.SqlCommand(
                "SELECT p.NrPaczki, d.DataOperacji, d.NrDow, d.DataDow, d.DataKs, " +
                "    w.IDWaluty, w.Kurs, w.NrTabeli, w.Dzien, " +
                "    Przychod=CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END, " +
                "    Rozchod=CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END, " +
                "    ds.DataOperacjiFifo, BO=CASE WHEN p.BO=1 THEN 'V' ELSE ' ' END, ds.UID " +
                "FROM  fktDowodyKsSzcz ds " +
                "INNER  JOIN tslKursyWalut w ON ds.WskWaluty=w.ID " +
                "INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs =d.UID " +
                "INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID " +
                "WHERE (ds.UID_fktPlanKont=@UIDk) AND ((ds.UID=@UIDp) OR (ds.UID_ROR=@UIDp)) " +
                "ORDER BY  p.BO DESC, d.DataOperacji, ds.lp",
                lanroVio.CommonInfo.Conn);
            cmd.Parameters.Add("@UIDk", System.Data.SqlDbType.UniqueIdentifier).Value = this._UIDk;
            cmd.Parameters.Add("@UIDp", System.Data.SqlDbType.UniqueIdentifier).Value = this._UIDp;
            this.da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
            // AddWithKey also loads key information into the table; the later Find on "UID" needs
            // the UID column that the query returns.
            this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
            _ = this.da.Fill(this.dt);
            this.bs.DataSource = this.dt;
        }
        catch (Microsoft.Data.SqlClient.SqlException e)
        {
            _ = System.Windows.Forms.MessageBox.Show(e.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
        }

        wf.Close();
        this.Enabled = true;
        this.dgMain.DataSource = this.bs;
        this.bindingNavi.BindingSource = this.bs;
        this.dgMain.Visible = true;
        // Only a saved ascending order is restored as ascending; any other saved order sorts
        // descending.
        if (s != null)
        {
            this.dgMain.Sort(s, o == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
        }

        if (UID != System.Guid.Empty)
        {
            // Find returns -1 when the row is no longer in the result, for example after it left
            // the filter, and the position then stays on the first row.
            int n = this.bs.Find("UID", UID);
            if (n >= 0)
            {
                this.bs.Position = n;
            }
        }

        // Focus moves to the grid only when there are rows to navigate.
        if (this.dgMain.Rows.Count > 0)
        {
            _ = this.dgMain.Focus();
        }
    }

    /// <summary>
    /// The current row's UID is read before reloading so LoadData can move back to it; with no
    /// current row it reloads without reselecting.
    /// </summary>
    private void RefreshIt()
    {
        System.Guid g = System.Guid.Empty;
        if (this.bs.Current != null)
        {
            g = (System.Guid)((System.Data.DataRowView)this.bs.Current)["UID"];
        }

        this.LoadData(g);
    }

    private void btnExportToCSV_Click(object sender, System.EventArgs e)
    {
        lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void btnRefresh_Click(object sender, System.EventArgs e)
    {
        this.RefreshIt();
    }

    /// <summary>
    /// Saves the window layout on every close, and DialogResult is set to OK whichever way the form
    /// was closed.
    /// </summary>
    private void F_FIfoO_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        this.frmSettings.SaveSettings(this);
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// Settings are applied before the first load so the window appears with its stored layout.
    /// </summary>
    private void F_FIfoO_Shown(object sender, System.EventArgs e)
    {
        this.frmSettings.ApplySettings(this);
        this.Napis();
        this.LoadData(System.Guid.Empty);
    }

    /// <summary>
    /// The account label is cleared first so it stays empty when _UIDk matches no row; otherwise it
    /// reads "Konto - Nazwa".
    /// </summary>
    private void Napis()
    {
        this.lblKonto.Text = "";
        System.Data.DataTable tb = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT Konto,Nazwa FROM fktPlanKont WHERE UID='{this._UIDk}' ", false, null);
        if (tb.Rows.Count > 0)
        {
            this.lblKonto.Text = (string)tb.Rows[0]["Konto"] + " - " + (string)tb.Rows[0]["Nazwa"];
        }

        this.lblTresc1.Text = this._Tresc1;
        this.lblTresc2.Text = this._Tresc2;
    }

    /// <summary>
    /// KeyPreview is set in the designer, so the form sees keys before the grid. A key found in the
    /// accelerator table is always marked handled: Exit closes, Refresh reloads keeping the row,
    /// Filter does nothing. Escape closes only when it is not in that table.
    /// </summary>
    private void F_FIfoO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        e.Handled = false;
        lanroVio.AcceleratorKey ack = new(e.KeyData);
        if (lanroVio.Parametry.accelHash.ContainsKey(ack))
        {
            switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
            {
                case lanroVio.Accelerators.Exit: { Close(); break; }
                case lanroVio.Accelerators.Refresh: { this.RefreshIt(); break; }
                case lanroVio.Accelerators.Filter: { break; }
            }
            e.Handled = true;
        }
        else
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
    }
}
