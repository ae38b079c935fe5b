/*
 * Lets the user pick a customer from the tblKlienci table and returns the choice as a KlientInfo
 * value. WypelnijDaneKlientow loads rows through LoadData, which builds the SQL from the
 * customer-type, payer, search and current-only fragments held in fields. The load runs either
 * synchronously behind a progress form or on the BackgroundWorker with a one-second timer that
 * reloads after a countdown. Once the rows are shown, SetFilter narrows them in memory and
 * UstawSortowanie reapplies the saved sort. Sort column, direction, hidden columns and the search
 * mode are saved in FormSettingStore under the form's Name, so the next instance restores them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using System.ComponentModel;

namespace TorsaTec;

public partial class F_WyborKlienta : Form
{
    /// <summary>
    /// Created in the constructor with the form's Name, which keys every setting read or written
    /// here.
    /// </summary>
    private readonly FormSettingStore frmSettings;

    /// <summary>
    /// Result of the selection. dataOK is false when the window was closed without choosing a row.
    /// </summary>
    public struct KlientInfo
    {
        public bool dataOK;
        public int IDOdbiorcy;
        public int IDPlatnika;
        public string akronim;
        public string nazwa;
        public string ulica;
        public string miasto;
        public string kodPocztowy;
        public string NIP;
    }

    /// <summary>
    /// Semicolon-separated names of grid columns the user unchecked, for example
    /// "dgcMiasto;dgcUlica;".
    /// </summary>
    string columns2hide = string.Empty;

    KlientInfo klientInfo;
    /// <summary>
    /// Opening WHERE clause. It is "WHERE 1=1" when no type filter applies, so the later "AND ..."
    /// fragments can always be appended.
    /// </summary>
    private readonly string _filtrtypuKlienta = string.Empty;

    /// <summary>
    /// Set by the worker and by its completion handler. WypelnijDaneKlientow pumps messages until
    /// it turns true.
    /// </summary>
    private bool DataAreFilled;

    /// <summary>
    /// True means a synchronous load behind a progress form, no timer-driven refresh, and a label
    /// that shows the age of the data.
    /// </summary>
    private bool _bezOdswiezania;
    
    /// <summary>
    /// Extra SQL fragment restricting rows by payer. It is empty unless TylkoPlatnicy or
    /// TylkoODbiorcyPlatnika sets it.
    /// </summary>
    string _tylkoOdbiorcy = string.Empty;
    private int _previousIndex = -1;
    /// <summary>
    /// Timer ticks since the last reset. Keys pressed on the form also reset it to zero, which
    /// postpones the automatic reload.
    /// </summary>
    int refreshTime;
    private DateTime lastRefresh = DateTime.Now;
    string _filtrWysz = string.Empty;
    private bool _showDetailInfo;
    private BindingSource bsLocal;
    private ListSortDirection _sortDirection;

    public F_WyborKlienta(string typKlienta, bool bezOdswiezania)
    {
        InitializeComponent();
        dgMain.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        
        dgDetail.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgDetail, true);
        dgcdKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcdStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcdCenaEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

        frmSettings = new(Name);
  
        //ustawienia form
        chbSzukajOdPocz.Checked = frmSettings.GetSettingValue("SzukajOdPocz", "T") == "T";
        
        _bezOdswiezania = bezOdswiezania;
        // With "F" only rows where KL.Rodzaj = 'F' are loaded. Any other value applies no type
        // filter.
        _filtrtypuKlienta = typKlienta == "F" ? string.Format("WHERE KL.Rodzaj = 'F'",typKlienta) : "WHERE 1=1";

        // Must run before a sort is applied, because it fills the column drop-down and hides the
        // columns saved as hidden.
        DataGridColumnSelector();
        _sortDirection = ListSortDirection.Descending;
        try
        {
            // The setting holds the enum's integer as text, and the default "1" parses to
            // Descending. A bad stored value leaves Descending in place.
            _sortDirection =
                Enum.Parse<ListSortDirection>(frmSettings.GetSettingValue("SortDirection", 1.ToString()));
        }
        catch
        {
        }

        _previousIndex = 1;
        try
        {
            _previousIndex = int.Parse(frmSettings.GetSettingValue("SortedColumn", "1"));
        }
        catch
        {
        }

        // Clamps a stored index that is too large, so dgMain.Columns[...] in UstawSortowanie stays
        // in range.
        if (_previousIndex > dgMain.Columns.Count - 1)
            _previousIndex = dgMain.Columns.Count - 1;

        if (_bezOdswiezania)
        {
            stockTimer.Stop();
            stockTimer.Enabled = false;
        }

    }

    /// <summary>
    /// Filters the rows already loaded rather than querying again. BindingSource filter syntax uses
    /// '*' as the wildcard, and single quotes are doubled. For example, "ab'c" with
    /// search-from-start off gives "Akronim LIKE '*ab''c*' OR Nazwa_Firmy LIKE '*ab''c*'". An empty
    /// text removes the filter.
    /// </summary>
    public void SetFilter(string searchText)
    {
        tbSearchText.Text = searchText;

        if (dgMain.DataSource == null) return;
        if (searchText == string.Empty)
        {
            ((BindingSource)dgMain.DataSource).Filter = string.Empty;
        }
        else
        {
            var wildCart = chbSzukajOdPocz.Checked ? string.Empty : "*";
            ((BindingSource)dgMain.DataSource).Filter = string.Format("Akronim LIKE '{0}{1}*' OR Nazwa_Firmy LIKE '{0}{1}*'", wildCart,searchText.Replace("'", "''"));
        }

        // Focus goes to the grid when something matched, so Enter picks a row. Otherwise it
        // returns to the search box.
        if (dgMain.Rows.Count > 0)
            dgMain.Focus();
        else
            tbSearchText.Focus();
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool TylkoPlatnicy
    {
        // Only true has an effect: rows are limited to customers that are their own payer, either
        // with no IDPlatnika or with IDPlatnika equal to IDOdbiorcy. Setting false leaves any
        // earlier fragment in place.
        set
        {
            if (value)
                _tylkoOdbiorcy = "AND ISNULL(KL.IDPlatnika, KL.IDOdbiorcy) = KL.IDOdbiorcy";
        }
    }

    /// <summary>
    /// Shares _tylkoOdbiorcy with TylkoPlatnicy, so whichever is called last wins. It takes effect
    /// at the next load.
    /// </summary>
    public void TylkoODbiorcyPlatnika(int IDPlatnika)
    {
        _tylkoOdbiorcy = "AND ISNULL(KL.IDPlatnika, KL.IDOdbiorcy) = " + IDPlatnika;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool ShowDetailInfo
    {
        get => _showDetailInfo;
        // Hiding happens at once. A true value only shows the panel when F_WyborKlienta_Shown
        // runs.
        set
        {
            _showDetailInfo = value;
            if (!_showDetailInfo) panBottom.Visible = false;
        }
    }

    /// <summary>
    /// Server-side filter that LoadData applies on the next load. It is separate from the in-memory
    /// filter that SetFilter applies.
    /// </summary>
    public void SetAkronimNazwa(string filtrWysz)
    {
        _filtrWysz = filtrWysz;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool SetTylkoAktualni
    {
        // Changing the check fires chbTylkoZeStanem_CheckedChanged, which reloads the data.
        set => chbTylkoAktualni.Checked = value;
    }

    public KlientInfo GetKlientInfo => klientInfo;

    public void WypelnijDaneKlientow()
    {
        // The synchronous path pumps messages once so the progress form paints, then loads on the
        // UI thread. Any exception is swallowed, so the grid is still shown and the progress form
        // still closed.
        if (_bezOdswiezania)
        {
            F_ProgressForm? loadingForm = new F_ProgressForm();
            loadingForm.InfoMsg = "Wypełnianie tabeli klientów";
            loadingForm.StepMsg = "...";
            loadingForm.HideProgressBar = true;
            loadingForm.Show();
            Application.DoEvents();
            try
            {

                dgMain.DataSource = null;
                dgMain.Visible = false;
                LoadData();
                dgMain.DataSource = bsLocal;
                bindingNavi.BindingSource = bsLocal;
                UstawSortowanie(_previousIndex);

                
                
                dgMain.Visible = true;
            }
            catch
            {
            }

            loadingForm.Close();
            loadingForm.Dispose();
            loadingForm = null;
            lastRefresh = DateTime.Now;
            UstawEtykiete();
        }
        else
        {
            // A load already in progress makes this call a no-op. The timer is stopped during the
            // load so that no tick starts another reload.
            if (bgw.IsBusy) return;
            stockTimer.Stop();
            refreshTime = 0;
        
            dgMain.DataSource = null;
            dgMain.Visible = false;
            lblToRefresh.Text = "Odświeżanie...";
            try
            {
                Application.DoEvents();
                DataAreFilled = false;
                bgw.RunWorkerAsync();
            
                // The UI thread keeps processing messages while the worker runs, so the call
                // returns only after the flag is set.
                while (!DataAreFilled)
                {
                    Application.DoEvents();
                }
            
                bgw.CancelAsync();
            }
            finally
            {
                // Runs even if starting the worker throws, so the grid is made visible again and
                // the countdown restarts.
                UstawSortowanie(_previousIndex);
                dgMain.Visible = true;
                stockTimer.Start();
            }
        }
    }

    private void UstawEtykiete()
    {
        TimeSpan tms;

        tms = DateTime.Now - lastRefresh;
        // The minutes are truncated. For example, 125 seconds gives "2 min 5 sek.".
        lblToRefresh.Text = string.Format("Dane sprzed {0} min {1} sek.", (int)tms.TotalMinutes, tms.Seconds);
    }

    BindingSource LoadData()
    {
        bsLocal = new BindingSource();
        DataTable dt = new DataTable();
        var filtrCurrCorrect = string.Empty;
        if (chbTylkoAktualni.Checked)
            filtrCurrCorrect = "AND KL.Aktualny=1";

        var filterSearch = string.Empty;
        if (_filtrWysz != string.Empty)
            filterSearch = "AND (KL.Akronim LIKE @filtrWysz OR KL.Nazwa_Firmy LIKE @filtrWysz)";

        string commandText = "select KL.IDOdbiorcy, KL.IDPlatnika, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, " +
                             "KL.Miasto, KL.NIP_BEZ, KL.Aktualny from tblKlienci KL {0} {1} {2} {3}";

        var cmd = new SqlCommand(
                String.Format(commandText, _filtrtypuKlienta, _tylkoOdbiorcy, filterSearch, filtrCurrCorrect),
               CommonInfo.Conn){CommandTimeout = CommonInfo.SQLCommandTimeout};
        if (_filtrWysz != string.Empty)
            cmd.Parameters.AddWithValue("@filtrWysz", (chbSzukajOdPocz.Checked ? string.Empty : "%") + _filtrWysz + "%");

        SqlDataAdapter da;
        da = new SqlDataAdapter(cmd);
        // Brings the table's key information into the DataTable along with the rows.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        try
        {
            da.Fill(dt);

            bsLocal.DataSource = dt;
            if (_showDetailInfo)
            {
                bsLocal.CurrentChanged += new EventHandler(bs_CurrentChanged);
                LoadDetailData();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }

        return bsLocal;
    }

    private void bs_CurrentChanged(object sender, EventArgs e)
    {
        LoadDetailData();
    }

    private static void LoadDetailData()
    {
    }

    /// <summary>
    /// A missing IDPlatnika falls back to IDOdbiorcy. Text columns that are null become empty
    /// strings, but Nazwa_Firmy and Miasto are cast directly, so those columns are expected to hold
    /// strings. Close goes through F_WyborKlienta_FormClosing, which hides the form so the caller
    /// can read GetKlientInfo afterwards.
    /// </summary>
    void ChooseIt()
    {
        if (((BindingSource)dgMain.DataSource).Current != null)
        {
            var dataRow = ((DataRowView)((BindingSource)dgMain.DataSource).Current);
            klientInfo.dataOK = true;
            klientInfo.IDOdbiorcy = (int)dataRow["IDOdbiorcy"];
            klientInfo.IDPlatnika = dataRow["IDPlatnika"] == DBNull.Value
                ? (int)dataRow["IDOdbiorcy"]
                : (int)dataRow["IDPlatnika"];
            
            klientInfo.akronim = dataRow["Akronim"] as string ?? string.Empty;
            klientInfo.nazwa = (string)dataRow["Nazwa_Firmy"];
            klientInfo.ulica = dataRow["Ulica"] as string ?? string.Empty;
            klientInfo.miasto = (string)dataRow["Miasto"];
            klientInfo.kodPocztowy = dataRow["Kod_Pocztowy"] as string ?? string.Empty;
            klientInfo.NIP = dataRow["NIP_BEZ"] as string ?? string.Empty;
        }
        else
        {
            klientInfo.dataOK = false;
        }

        Close();
    }

    /// <summary>
    /// A new column is sorted in the current direction and saved. Clicking the same column flips
    /// the direction only when the grid already reports a sorted column. For example, after a
    /// reload with the stored column 3, UstawSortowanie(3) finds no sorted column and keeps the
    /// saved direction. A second click on column 3 changes Descending to Ascending and saves "0".
    /// </summary>
    private void UstawSortowanie(int columnIndex)
    {
        if (columnIndex != _previousIndex)
        {
            dgMain.Sort(dgMain.Columns[columnIndex], _sortDirection);
            _previousIndex = columnIndex;
            frmSettings.SetSettingValue("SortedColumn", columnIndex.ToString());
        }
        else
        {
            if (dgMain.SortedColumn != null)
                _sortDirection =  _sortDirection == ListSortDirection.Ascending
                    ? ListSortDirection.Descending
                    : ListSortDirection.Ascending;
            dgMain.Sort(dgMain.Columns[columnIndex], _sortDirection);
            frmSettings.SetSettingValue("SortDirection", ((int)_sortDirection).ToString());
        }
    }

    private void DataGridColumnSelector()
    {
        columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);

        var kolumny = new[] 
            {
            "dgcMiasto",
            "dgcUlica"};

        // Only Miasto and Ulica can be toggled. Each menu item's Tag holds the column Name that
        // tsmItm_Click uses to find it.
        for (var i = 0; i < kolumny.Length; i++)
        {
            // Dodajemy do listy wyswietlonych 
            var tsmItm = new ToolStripMenuItem
                {
                    Name = "dgmitm" + kolumny[i],
                    Tag = kolumny[i],
                    Text = dgMain.Columns[kolumny[i]].HeaderText,
                    CheckOnClick = true
                };

            // This is a substring test on the saved text.
            if (columns2hide.Contains(kolumny[i]))
            {
                tsmItm.Checked = false;
                dgMain.Columns[kolumny[i]].Visible = false;
            }
            else
            {
                tsmItm.Checked = true;
                dgMain.Columns[kolumny[i]].Visible = true;
            }

            tsmItm.Click += tsmItm_Click;
            btnGridSetting.DropDownItems.Add(tsmItm);
        }
    }

    void tsmItm_Click(object sender, EventArgs e)
    {
        // The saved list is rebuilt from every unchecked item, not patched, so it always matches
        // the menu.
        dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
        var wyg = new System.Text.StringBuilder();
        foreach (ToolStripMenuItem m in btnGridSetting.DropDownItems)
        {
            if (!m.Checked)
                wyg.Append((string)m.Tag + ";");
        }

        columns2hide = wyg.ToString();
        frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
    }

    private void F_WyborKlienta_FormClosing(object sender, FormClosingEventArgs e)
    {
        // A user close of the visible form is turned into Hide. The instance, its loaded rows and
        // klientInfo are kept for the next showing.
        if ((e.CloseReason == CloseReason.UserClosing) && Visible)
        {
            e.Cancel = true;
            Hide();
        }
    }

    private void F_WyborKlienta_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        refreshTime = 0;
        // Configured accelerators take precedence over the fixed keys Enter, Down and Escape that
        // are handled below.
        var accKey = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(accKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;

                case Accelerators.Refresh:
                    WypelnijDaneKlientow();
                    break;

                case Accelerators.Search:
                    {
                        tbSearchText.Focus();
                        tbSearchText.Select(0, tbSearchText.TextLength);

                        break;
                    }
            }

            e.Handled = true;
            return;
        }

        // Enter in the grid picks the current row. Enter in the search box applies the in-memory
        // filter.
        if (e.KeyCode == Keys.Enter)
        {
            if (dgMain.Focused)
                ChooseIt();
            else
            {
                if (tbSearchText.Focused)
                    SetFilter(tbSearchText.Text);
            }

            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Down && tbSearchText.Focused)
        {
            dgMain.Focus();
	
            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
    }

    private void F_WyborKlienta_Shown(object sender, EventArgs e)
    {
        panBottom.Visible = _showDetailInfo;
        // Cleared on every showing, so a selection from an earlier showing is not reported again.
        klientInfo.dataOK = false;
        // Insets the form 30 pixels inside the owner. For example, an owner at (100,50) sized
        // 1000x700 gives (130,80) sized 940x640.
        if (Owner != null)
            SetBounds(Owner.Bounds.Left + 30, Owner.Bounds.Top + 30, Owner.Bounds.Width - 60, Owner.Bounds.Height - 60);

        if (_filtrWysz != string.Empty && dgMain.Rows.Count > 0)
            dgMain.Focus();
    }
    
    private void chbSzukajOdPocz_CheckedChanged(object sender, EventArgs e)
    {
        // The focus test skips the programmatic change made in the constructor, so only a user
        // click saves the setting and reloads.
        if (chbSzukajOdPocz.Focused)
        {
            frmSettings.SetSettingValue("SzukajOdPocz",
                chbSzukajOdPocz.Checked ? "T" : "N");
            WypelnijDaneKlientow();
        }
    }
    
    private void chbTylkoZeStanem_CheckedChanged(object sender, EventArgs e)
    {
        WypelnijDaneKlientow();
    }

    /// <summary>
    /// The result is either the loaded BindingSource or the caught exception. The completion
    /// handler tells them apart by type.
    /// </summary>
    private void bgw_DoWork(object sender, DoWorkEventArgs e)
    {
        DataAreFilled = false;
        try
        {
            e.Result = LoadData();
            DataAreFilled = true;
        }
        catch (Exception ex)
        {
            e.Result = ex;
        }
    }

    private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        DataAreFilled = true;
        // An exception result clears the grid and the navigator. A successful result is bound, and
        // the current search text is reapplied to it.
        if (e.Result is BindingSource)
        {
            dgMain.DataSource = (BindingSource)e.Result;
            bindingNavi.BindingSource = (BindingSource)e.Result;
            SetFilter(tbSearchText.Text);
        }
        else
        {
            dgMain.DataSource = null;
            bindingNavi.BindingSource = null;
        }
    }

    private void stockTimer_Tick(object sender, EventArgs e)
    {
        // With the one-second interval, ticks 1 to 60 show 59 down to 0 seconds. The following
        // tick resets the counter and reloads.
        if (refreshTime < 60)
        {
            refreshTime++;
            lblToRefresh.Text = string.Format("Odświeżanie za {0} sek.", 60 - refreshTime);
        }
        else
        {
            refreshTime = 0;

            WypelnijDaneKlientow();
        }
    }

    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // A header double-click has RowIndex -1 and is ignored.
        if (e.RowIndex >= 0)
            ChooseIt();
    }

    private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) => UstawSortowanie(e.ColumnIndex);


    private void F_WyborKlienta_Load(object sender, EventArgs e)
    {
    }

    private void F_WyborKlienta_Activated(object sender, EventArgs e)
    {
        if (_bezOdswiezania)
            UstawEtykiete();
    }

    private void btnWybierz_Click(object sender, EventArgs e) => ChooseIt();

    private void btnExit_Click(object sender, EventArgs e)
    {
        klientInfo.dataOK = false;
        Close();
    }

    private void btnRefresh_Click(object sender, EventArgs e) => WypelnijDaneKlientow();

    private void btnExportToCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
}
