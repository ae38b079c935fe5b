/*
 * Shows a searchable grid of articles loaded from SQL Server, lets the user pick one row, and
 * hands back its key fields through IndeksInfo. The caller sets the optional filters (SetWKMag,
 * SetIndeksNazwa, SetTylkoStan, ShowPurchisePrice) and then calls WypelnijDaneStanow, which builds
 * the query in LoadData and binds the result to dgMain. Loading runs either synchronously behind a
 * progress window or on a BackgroundWorker, with a one-second timer that reloads about once a
 * minute. SetFilter narrows the loaded rows in memory, and LoadDetailData fills the lower grid
 * with positive-stock lines for the current row. Closing by the user only hides the form, so one
 * instance and its settings can be reused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace TorsaTec
{
    public class F_WyborIndeksu : Form
    {
        #region Variables

        /// <summary>
        /// Persisted per-form settings keyed by the form's Name: search mode, sort column, sort
        /// direction and hidden columns.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private string columns2hide = string.Empty;
        /// <summary>
        /// When true, LoadData lists catalogue articles only, with no stock sums, and the
        /// stock-only checkbox is hidden.
        /// </summary>
        private readonly bool _tylkoSprzedaz = true;
        /// <summary>
        /// Index in dgMain.Columns of the column last sorted; UstawSortowanie compares against it
        /// to tell a new column from a repeated click.
        /// </summary>
        private int _previousIndex = -1;
        /// <summary>
        /// Time of the last synchronous load, used by UstawEtykiete to show the data's age.
        /// </summary>
        private DateTime lastRefresh = DateTime.Now;

        /// <summary>
        /// Result handed to the caller; dataOK is reset on each show and set only by ChooseIt.
        /// </summary>
        IndeksInfo indeksInfo;

        /// <summary>
        /// Flag that the UI-thread wait loop in WypelnijDaneStanow polls; set by both worker
        /// handlers.
        /// </summary>
        private bool DataAreFilled;
        /// <summary>
        /// BindingSource created anew by each LoadData call and bound to dgMain and bindingNavi.
        /// </summary>
        private BindingSource bsLocal;
        private ListSortDirection _sortDirection = ListSortDirection.Descending;
        /// <summary>
        /// Selects the synchronous load path and keeps the auto-refresh timer off.
        /// </summary>
        private readonly bool _bezOdswiezania;
        /// <summary>
        /// Seconds counted by stockTimer since the last load or keypress; at 60 a reload starts.
        /// </summary>
        private int refreshTime = 0;
        /// <summary>
        /// Optional WK filter for LoadData; -1 means no filter.
        /// </summary>
        private short _wk = -1;
        private string _filtrWysz = string.Empty;
        private bool _showPurchisePrice = false;

        #endregion

        #region General

        /// <summary>
        /// Order matters: InitializeComponent must run first so the grids, columns and Name exist
        /// before settings are read and the column menu is built.
        /// </summary>
        public F_WyborIndeksu(bool tylkoSprzedaz, bool bezOdswiezania)
        {
            this.InitializeComponent();

            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcCenaZbytuBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcSzerokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcWysokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcDlugosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgDetail.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgDetail, true);
            this.dgcdKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdCenaEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            frmSettings = new FormSettingStore(this.Name);
            chbSzukajOdPocz.Checked = frmSettings.GetSettingValue("SzukajOdPocz", "T") == "T";
            _tylkoSprzedaz = tylkoSprzedaz;
            _bezOdswiezania = bezOdswiezania;
            // Hides the optional columns saved as hidden and adds one check item per optional
            // column to the grid-settings drop-down.
            DataGridColumnSelector();

           _sortDirection = ListSortDirection.Descending;
            // The stored value is the enum's number as text (for example "1"), which Enum.Parse
            // accepts; an unreadable value leaves Descending.
            try 
            { _sortDirection = Enum.Parse<ListSortDirection>(frmSettings.GetSettingValue("SortDirection", ((int)ListSortDirection.Descending).ToString())); }
            catch { }

            _previousIndex = 1;
            try 
            { _previousIndex = int.Parse(frmSettings.GetSettingValue("SortedColumn", "1")); }
            catch { }

            // Caps a stored index that exceeds the column count; with 13 columns a saved 20
            // becomes 12.
            if (_previousIndex > this.dgMain.Columns.Count - 1)
                _previousIndex = this.dgMain.Columns.Count - 1;

            // In no-refresh mode the timer is stopped here, and the synchronous path of
            // WypelnijDaneStanow never restarts it.
            if (_bezOdswiezania)
            {
                stockTimer.Stop();
                stockTimer.Enabled = false;
            }
            if (tylkoSprzedaz)
                chbTylkoZeStanem.Visible = false;
        }
        #endregion

        #region Public

        /// <summary>
        /// Filters the already loaded rows in memory and does not query the database again.
        /// </summary>
        public void SetFilter(string searchText)
        {
            tbSearchText.Text = searchText;
            if (dgMain.DataSource == null) return;

            // An empty string clears the filter so every loaded row is shown again.
            if (searchText == String.Empty)
            {
                (dgMain.DataSource as BindingSource).Filter = string.Empty;
            }
            else
            {
                // With search-from-start unchecked a leading '*' is added, so "ab'c" becomes
                // "Indeks LIKE '*ab''c*' OR ..."; quotes are doubled to keep the filter expression
                // valid.
                var replaceText = chbSzukajOdPocz.Checked ? string.Empty : "*";

                (dgMain.DataSource as BindingSource).Filter = string.Format("Indeks LIKE '{0}{1}*' OR Nazwa LIKE '{0}{1}*' OR KodKreskowy LIKE '{0}{1}*'", replaceText, (searchText ?? string.Empty).Replace("'", "''"));
            }

            // Focus moves to the grid only when the filter left rows to choose from.
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
            else
                tbSearchText.Focus();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowPurchisePrice
        {
            get { return _showPurchisePrice; }
            // Turning the option off hides the detail panel at once; turning it on shows nothing
            // until the Shown handler checks it together with _tylkoSprzedaz.
            set 
            {
                _showPurchisePrice = value;
                if (!_showPurchisePrice)
                    panBottom.Visible = false; 
            }
        }

        /// <summary>
        /// Takes effect only on the next LoadData call.
        /// </summary>
        public void SetWKMag(short wk)
        {
            if (wk != _wk)
                _wk = wk;
        }

        /// <summary>
        /// Sets the server-side search text for the next load; when it is non-empty and rows come
        /// back, the Shown handler focuses the grid.
        /// </summary>
        public void SetIndeksNazwa(string filtrWysz)
        {
            _filtrWysz = filtrWysz;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool SetTylkoStan
        {
            // Write-only; changing the checkbox fires its CheckedChanged handler, which reloads
            // the data. Setting the value it already has triggers no reload.
            set
            {
                chbTylkoZeStanem.Checked = value;
            }
        }

        /// <summary>
        /// Returns a copy of the struct; read dataOK before trusting the other fields.
        /// </summary>
        public IndeksInfo GetIndeksInfo { get { return indeksInfo; } }

        public void WypelnijDaneStanow()
        {
 
            // Synchronous path: the load runs on the UI thread while a progress window is shown,
            // and any exception is swallowed so the window is still closed.
            if (_bezOdswiezania)
            {
                lanroVio.F_ProgressForm frmP = new lanroVio.F_ProgressForm();
                frmP.InfoMsg = "Wypełnianie tabeli stanów";
                frmP.StepMsg = "...";
                frmP.HideProgressBar = true;
                frmP.Show();
                Application.DoEvents();

                try
                {
                    // The grid is detached and hidden during the load so it does not repaint or
                    // react to the old source while bsLocal is replaced.
                    dgMain.DataSource = null;
                    dgMain.Visible = false;
                    LoadData();
                    dgMain.DataSource = bsLocal;
                    bindingNavi.BindingSource = bsLocal;
                    UstawSortowanie(_previousIndex);
                    dgMain.Visible = true;
                }
                catch { }

                frmP.Close();
                frmP.Dispose();
                frmP = null;
                lastRefresh = DateTime.Now;
                UstawEtykiete();
                return;
            }

            // A second request while the worker is still loading is ignored.
            if (bgw.IsBusy) return;

            // The countdown is stopped and reset so the timer cannot start another reload during
            // this one.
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
                // Pumps UI messages until the load finishes. RunWorkerCompleted runs on this
                // thread through the pumped messages and sets DataAreFilled, which ends the loop
                // even when DoWork failed.
                while (!DataAreFilled || bgw.IsBusy)
                {
                    Application.DoEvents();
                }
                bgw.CancelAsync();
            }
            finally 
            {
                // Reapplies the saved sort to the new rows and restarts the once-a-minute
                // countdown, also when the load failed.
                UstawSortowanie(_previousIndex);
                dgMain.Visible = true;
                stockTimer.Start();
            }
        }

        /// <summary>
        /// Whole minutes plus the seconds part: 125 seconds reads "Dane sprzed 2 min 5 sek.".
        /// </summary>
        private void UstawEtykiete()
        {
            var diff = DateTime.Now - lastRefresh;
            lblToRefresh.Text = string.Format("Dane sprzed {0} min {1} sek.", (int)diff.TotalMinutes, diff.Seconds);
        }

        #endregion

        #region Funkcje

        /// <summary>
        /// Builds one of two queries, fills a new DataTable, and returns a new BindingSource over
        /// it. This runs on the worker thread in the async path and on the UI thread in the
        /// synchronous path.
        /// </summary>
        private BindingSource LoadData()
        {
            bsLocal = new BindingSource();
            DataTable dt = new DataTable();
            string filtrWK = string.Empty;
            string filtrStan = string.Empty;
            string cmdText;

            // Applied to single stock lines before they are summed, so only lines with non-zero
            // stock count toward Stan.
            if (chbTylkoZeStanem.Checked) filtrStan = "AND DS.Stan<>0";
            if (_wk != -1) filtrWK = "AND KO.WK=" + _wk.ToString();
            string filtrWysz = string.Empty;
            if (_filtrWysz != string.Empty)
                filtrWysz = "AND (KO.Indeks LIKE @filtrWysz OR KO.Nazwa LIKE @filtrWysz OR KO.Akronim LIKE @filtrWysz)";

            if (_tylkoSprzedaz)
            {
                // Catalogue-only query: articles not withdrawn, Stan always NULL, and the newest
                // 'Centralny' price valid today with no currency, picked by OUTER APPLY so
                // articles without a price still appear.
                cmdText = string.Format(@"SELECT KO.Wk, KO.Indeks, KO.Akronim, KO.KodKreskowy, KO.Nazwa, KO.Opis, NULL AS Stan, KO.VAT, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, TAB.CenaZbytuBrutto FROM tblKartOp KO
                          OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{0}' AND ISNULL(WazneDo,'{0}')>='{0}' AND Waluta IS NULL ORDER BY WazneOd DESC) TAB
                          WHERE KO.Wycofany = 0 {1} {2}", DateTime.Now.Date.ToString("yyyyMMdd"), filtrWK, filtrWysz);
            }
            else
            {
                // First part: stock summed per article for the current warehouse context, counting
                // only lines with no ID_Dostawy. Second part: non-withdrawn articles whose WK has
                // TypKartoteki 2, with Stan NULL and no stock filter. UNION ALL keeps both sets.
                cmdText = string.Format(@"SELECT KO.Wk, KO.Indeks, KO.Akronim, KO.KodKreskowy, KO.Nazwa, KO.Opis, SUM(DS.Stan) AS Stan, KO.VAT, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, TAB.CenaZbytuBrutto FROM tblDokMagSzcz DS
                                        INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
                                        INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks
                                        OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{3}' AND ISNULL(WazneDo,'{3}')>='{3}' AND Waluta IS NULL ORDER BY WazneOd DESC) TAB
                                        WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL {1} {2} {4}
                                        GROUP BY KO.WK, KO.Indeks, KO.Akronim, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, KO.VAT, TAB.CenaZbytuBrutto
                                        UNION ALL
                                        SELECT KO.Wk, KO.Indeks, KO.Akronim, KO.KodKreskowy, KO.Nazwa, KO.Opis, NULL AS Stan, KO.VAT, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, TAB.CenaZbytuBrutto FROM tblKartOp KO
                                        INNER JOIN tslKartMag KM ON KM.WK=KO.WK 
                                        OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{3}' AND ISNULL(WazneDo,'{3}')>='{3}' ORDER BY WazneOd DESC) TAB
                                        WHERE KM.TypKartoteki=2 AND KO.Wycofany = 0 {1} {4}", (short)CommonInfo.CurrentIDContext, filtrWK, filtrStan, DateTime.Now.Date.ToString("yyyyMMdd"), filtrWysz);
            }

            SqlCommand cmd = new SqlCommand(cmdText, CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };
            // The parameter is added even when the query does not use it; for "abc" it becomes
            // "abc%" with search-from-start checked and "%abc%" without.
            cmd.Parameters.AddWithValue("@filtrWysz", string.Format("{0}{1}%", chbSzukajOdPocz.Checked ? string.Empty : "%", _filtrWysz));
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            try
            {
                da.Fill(dt);
                bsLocal.DataSource = dt;
                // Each new BindingSource gets its own CurrentChanged handler so moving through
                // rows refreshes the detail grid. On the worker thread InvokeRequired is true, so
                // the first detail load happens in RunWorkerCompleted instead.
                if (!_tylkoSprzedaz && _showPurchisePrice)
                {
                    bsLocal.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
                    if (!InvokeRequired) LoadDetailData();
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and an empty BindingSource is still returned, so
                // callers bind to no rows rather than to null.
                MessageBox.Show(ex.Message);
            }

            return bsLocal;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();   
        }
        
        /// <summary>
        /// Lists positive-stock lines with no ID_Dostawy for the current article in the current
        /// warehouse context. With no current row it queries WK -1 and an empty index.
        /// </summary>
        private void LoadDetailData()
        {
            BindingSource bsLocalDetail = new BindingSource();
            DataTable dt = new DataTable();
            short wk = -1;
            string ind = string.Empty;

            if (dgMain.DataSource != null && dgMain.CurrentRow != null)
            {
                DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                wk = Convert.ToInt16(drv["WK"]);
                ind = drv["Indeks"] as string ?? string.Empty;
            }

            SqlCommand cmd = new SqlCommand(string.Format(@"SELECT DS.ID, DM.NrDokum, DM.KodDok, DS.Stan, DS.CenaEwid, DM.DataWystawienia AS DataDostawy, DS.NrPartii FROM tblDokMagSzcz DS
                                                            INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
                                                            WHERE DM.Nr_Mag={0} AND DS.ID_DOstawy IS NULL AND DS.WK={1} AND DS.Indeks=@indeks AND DS.Stan > 0",
                    (short)CommonInfo.CurrentIDContext, wk), CommonInfo.Conn) { CommandTimeout = CommonInfo.SQLCommandTimeout };
            cmd.Parameters.AddWithValue("@indeks", ind);
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            try
            {
                da.Fill(dt); 
                bsLocalDetail.DataSource = dt;
                dgDetail.DataSource = bsLocalDetail;
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled here; other exceptions reach the caller.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Copies the current row into indeksInfo. The casts expect WK as short and Stan as
        /// decimal; a NULL Stan, as in the catalogue-only rows, becomes 0.
        /// </summary>
        private void ChooseIt()
        {
            if ((dgMain.DataSource as BindingSource).Current != null)
            {
                DataRowView drv = (dgMain.DataSource as BindingSource).Current as DataRowView;

                indeksInfo.dataOK = true;
                indeksInfo.wk = (short)drv["WK"];
                indeksInfo.indeks = (string)drv["Indeks"];
                indeksInfo.nazwa = (string)drv["Nazwa"];
                indeksInfo.jm = (string)drv["JM"];
                indeksInfo.stan = drv["Stan"] != DBNull.Value ? (decimal)drv["Stan"] : 0;
                indeksInfo.vat = (string)drv["VAT"];
            }

            else indeksInfo.dataOK = false;

            // The FormClosing handler turns a user close of a visible form into Hide, so this
            // instance stays alive for reuse.
            Close();
        }

        /// <summary>
        /// A new column is sorted in the current direction and saved. A repeat on the same column
        /// flips the direction only if the grid is already sorted, so a reload reapplies the saved
        /// direction. Example: column 1 descending, click 1 gives ascending, then click 4 sorts 4
        /// ascending.
        /// </summary>
        private void UstawSortowanie(int columnIndex)
        {
            if (columnIndex != _previousIndex)
            {
                dgMain.Sort(dgMain.Columns[columnIndex], _sortDirection);
                _previousIndex = columnIndex;
                frmSettings.SetSettingValue("SortedColumn", columnIndex.ToString());
                return;
            }

            if (dgMain.SortedColumn != null)
                _sortDirection = _sortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            
            dgMain.Sort(dgMain.Columns[columnIndex], _sortDirection);
            frmSettings.SetSettingValue("SortDirection", ((int)_sortDirection).ToString());
        }

        private void DataGridColumnSelector()
        {
            // Semicolon-separated list of hidden column names, matched below with a substring
            // check.
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] dgC = new string[] { "dgcKodKreskowy", "dgcOpis", "dgcNr_Katalog", "dgcDlugosc", "dgcSzerokosc", "dgcWysokosc" };

            // Each menu item's Tag holds the column name, which tsmItm_Click uses to find its
            // column.
            for (int i = 0; i < dgC.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + dgC[i];
                tsmItm.Tag = dgC[i];
                tsmItm.Text = dgMain.Columns[dgC[i]].HeaderText;
                tsmItm.CheckOnClick = true;

                if (columns2hide.Contains(dgC[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[dgC[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[dgC[i]].Visible = true;
                }

                tsmItm.Click += new EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// CheckOnClick has already toggled the item, so its Checked state is the new visibility.
        /// The saved list is rebuilt from every unchecked item, for example "dgcOpis;dgcDlugosc;".
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;

            StringBuilder tmpIgnore = new StringBuilder();
            foreach (ToolStripMenuItem item in btnGridSetting.DropDownItems)
            {
                if (item.Checked == false)
                    tmpIgnore.Append((string)item.Tag + ";");
            }

            columns2hide = tmpIgnore.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        private void F_WyborIndeksu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes by the user of a visible form are cancelled and the form is only hidden;
            // other close reasons go through.
            if (e.CloseReason == CloseReason.UserClosing && this.Visible)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control. Any key resets the
        /// auto-refresh countdown.
        /// </summary>
        private void F_WyborIndeksu_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            refreshTime = 0;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // Configured shortcuts take priority over the fixed keys below.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Refresh:
                        WypelnijDaneStanow();
                        break;
                    case Accelerators.Search:
                        tbSearchText.Focus();
                        tbSearchText.Select(0, tbSearchText.TextLength);
                        break;
                    default:
                        break;
                }
                e.Handled = true;
                return;
            }

            // Enter selects a row when the grid has focus, and applies the in-memory filter when
            // the search box has focus.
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

            // Down arrow in the search box jumps to the results.
            if ((e.KeyCode == Keys.Down) && (tbSearchText.Focused))
            {
                dgMain.Focus();
                e.Handled = true;
                return;
            }

            if ((e.KeyCode == Keys.Escape))
            {
                this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The detail panel shows only when purchase prices are requested and stock data is loaded.
        /// </summary>
        private void F_WyborIndeksu_Shown(object sender, EventArgs e)
        {
            panBottom.Visible = this._showPurchisePrice && !_tylkoSprzedaz;

            indeksInfo.dataOK = false;

            // Places the form 30 pixels inside its owner on each side: an owner at (100,50) sized
            // 1200x800 gives (130,80) sized 1140x740.
            if (this.Owner != null)
                this.SetBounds(this.Owner.Bounds.Left + 30, this.Owner.Bounds.Top + 30, this.Owner.Bounds.Width - 60, this.Owner.Bounds.Height - 60);

            if (_filtrWysz != string.Empty && dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        private void chbSzukajOdPocz_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change made while the checkbox has focus is saved and reloaded, so setting it
            // from saved settings in the constructor does neither. The reload is needed because
            // the server-side pattern depends on this option.
            if (chbSzukajOdPocz.Focused)
            {
                frmSettings.SetSettingValue("SzukajOdPocz", chbSzukajOdPocz.Checked ? "T" : "N");
                WypelnijDaneStanow();
            }
        }

        private void chbTylkoZeStanem_CheckedChanged(object sender, EventArgs e)
        {
            WypelnijDaneStanow();
        }

        /// <summary>
        /// Exceptions become the Result so RunWorkerCompleted can tell a failure from data.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // This event handler is where the actual,
            // potentially time-consuming work is done.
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

        /// <summary>
        /// Runs on the UI thread. It binds the new source, reapplies the text filter from the
        /// search box, and loads the detail grid that LoadData skipped on the worker thread.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataAreFilled = true;
            if (e.Result is BindingSource)
            {
                dgMain.DataSource = (BindingSource)e.Result;
                bindingNavi.BindingSource = (BindingSource)e.Result;
                SetFilter(tbSearchText.Text);
                if (!_tylkoSprzedaz && _showPurchisePrice)
                    LoadDetailData();
            }
            else
            {
                // A failed load leaves both the grid and the navigator unbound.
                dgMain.DataSource = null;
                bindingNavi.BindingSource = null;
            }
        }

        /// <summary>
        /// The interval is 1000 ms, so the label counts down from 59 to 0 and the reload starts on
        /// the following tick, about 61 seconds after the last load or keypress.
        /// </summary>
        private void stockTimer_Tick(object sender, EventArgs e)
        {
            if (refreshTime < 60)
            {
                refreshTime++;
                lblToRefresh.Text = string.Format("Odświeżanie za {0} sek.", 60 - refreshTime);
            }
            else
            {
                refreshTime = 0;
                WypelnijDaneStanow();
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which is excluded.
            if (e.RowIndex >= 0)
                ChooseIt();
        }

        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UstawSortowanie(e.ColumnIndex);
        }

        private void F_WyborIndeksu_Load(object sender, EventArgs e)
        {
            
        }

        private void F_WyborIndeksu_Activated(object sender, EventArgs e)
        {
            // In no-refresh mode the age label is only updated here, when the form is activated.
            if (_bezOdswiezania)
                UstawEtykiete();
        }


        #endregion

        #region Buttons

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Clears the result so the caller sees that nothing was chosen.
            indeksInfo.dataOK = false;
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            WypelnijDaneStanow();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the rows shown in dgMain to CSV through the shared helper.
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the filter panel, the navigator toolbar, the main grid and the
        /// detail panel. It sets KeyPreview so the form's KeyDown handler sees keys first, a 1000
        /// ms timer, and a cancellable BackgroundWorker. Grid columns bind by DataPropertyName to
        /// the query's column names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyborIndeksu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTopParam = new System.Windows.Forms.Panel();
            this.chbTylkoZeStanem = new System.Windows.Forms.CheckBox();
            this.lblToRefresh = new System.Windows.Forms.Label();
            this.chbSzukajOdPocz = new System.Windows.Forms.CheckBox();
            this.tbSearchText = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaWprowadzana = new System.Windows.Forms.Label();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWybierz = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.stockTimer = new System.Windows.Forms.Timer(this.components);
            this.panTop = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodKreskowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaZbytuBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNr_Katalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSzerokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDlugosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWysokosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panBottom = new System.Windows.Forms.Panel();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcdNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDataDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.llbBottomInfo = new System.Windows.Forms.Label();
            this.panTopParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panTopParam
            // 
            this.panTopParam.Controls.Add(this.chbTylkoZeStanem);
            this.panTopParam.Controls.Add(this.lblToRefresh);
            this.panTopParam.Controls.Add(this.chbSzukajOdPocz);
            this.panTopParam.Controls.Add(this.tbSearchText);
            this.panTopParam.Controls.Add(this.lblNazwaWprowadzana);
            this.panTopParam.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopParam.Location = new System.Drawing.Point(0, 0);
            this.panTopParam.Name = "panTopParam";
            this.panTopParam.Size = new System.Drawing.Size(1090, 33);
            this.panTopParam.TabIndex = 0;
            // 
            // chbTylkoZeStanem
            // 
            this.chbTylkoZeStanem.AutoSize = true;
            this.chbTylkoZeStanem.Checked = true;
            this.chbTylkoZeStanem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTylkoZeStanem.Location = new System.Drawing.Point(735, 9);
            this.chbTylkoZeStanem.Name = "chbTylkoZeStanem";
            this.chbTylkoZeStanem.Size = new System.Drawing.Size(125, 21);
            this.chbTylkoZeStanem.TabIndex = 4;
            this.chbTylkoZeStanem.Text = "&tylko ze stanem";
            this.chbTylkoZeStanem.UseVisualStyleBackColor = true;
            this.chbTylkoZeStanem.CheckedChanged += new System.EventHandler(this.chbTylkoZeStanem_CheckedChanged);
            // 
            // lblToRefresh
            // 
            this.lblToRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToRefresh.Location = new System.Drawing.Point(854, 10);
            this.lblToRefresh.Name = "lblToRefresh";
            this.lblToRefresh.Size = new System.Drawing.Size(233, 17);
            this.lblToRefresh.TabIndex = 3;
            this.lblToRefresh.Text = "..";
            this.lblToRefresh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chbSzukajOdPocz
            // 
            this.chbSzukajOdPocz.AutoSize = true;
            this.chbSzukajOdPocz.Location = new System.Drawing.Point(581, 9);
            this.chbSzukajOdPocz.Name = "chbSzukajOdPocz";
            this.chbSzukajOdPocz.Size = new System.Drawing.Size(148, 21);
            this.chbSzukajOdPocz.TabIndex = 2;
            this.chbSzukajOdPocz.Text = "szu&kaj od początku";
            this.chbSzukajOdPocz.UseVisualStyleBackColor = true;
            this.chbSzukajOdPocz.CheckedChanged += new System.EventHandler(this.chbSzukajOdPocz_CheckedChanged);
            // 
            // tbSearchText
            // 
            this.tbSearchText.AllowProcessEnterKey = true;
            this.tbSearchText.AutoSelectText = false;
            this.tbSearchText.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSearchText.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSearchText.Location = new System.Drawing.Point(359, 7);
            this.tbSearchText.Name = "tbSearchText";
            this.tbSearchText.Size = new System.Drawing.Size(216, 23);
            this.tbSearchText.TabIndex = 1;
            // 
            // lblNazwaWprowadzana
            // 
            this.lblNazwaWprowadzana.AutoSize = true;
            this.lblNazwaWprowadzana.Location = new System.Drawing.Point(12, 9);
            this.lblNazwaWprowadzana.Name = "lblNazwaWprowadzana";
            this.lblNazwaWprowadzana.Size = new System.Drawing.Size(341, 17);
            this.lblNazwaWprowadzana.TabIndex = 0;
            this.lblNazwaWprowadzana.Text = "&Podaj fragment nazwy, indeksu lub kodu kreskowego";
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.sep5,
            this.btnWybierz,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 33);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1090, 25);
            this.bindingNavi.TabIndex = 6;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnWybierz
            // 
            this.btnWybierz.Image = ((System.Drawing.Image)(resources.GetObject("btnWybierz.Image")));
            this.btnWybierz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(69, 22);
            this.btnWybierz.Text = "&Wybierz";
            this.btnWybierz.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnWybierz.Click += new System.EventHandler(this.btnWybierz_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // bgw
            // 
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // stockTimer
            // 
            this.stockTimer.Interval = 1000;
            this.stockTimer.Tick += new System.EventHandler(this.stockTimer_Tick);
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.dgMain);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTop.Location = new System.Drawing.Point(0, 58);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1090, 363);
            this.panTop.TabIndex = 7;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWK,
            this.dgcIndeks,
            this.dgcAkronim,
            this.dgcKodKreskowy,
            this.dgcNazwa,
            this.dgcOpis,
            this.dgcJM,
            this.dgcStan,
            this.dgcCenaZbytuBrutto,
            this.dgcNr_Katalog,
            this.dgcSzerokosc,
            this.dgcDlugosc,
            this.dgcWysokosc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 25;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1090, 363);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 6;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_ColumnHeaderMouseClick);
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWK.FillWeight = 40F;
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.FillWeight = 120F;
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 120;
            // 
            // dgcAkronim
            // 
            this.dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcAkronim.DataPropertyName = "Akronim";
            this.dgcAkronim.FillWeight = 50F;
            this.dgcAkronim.HeaderText = "Akronim";
            this.dgcAkronim.MinimumWidth = 80;
            this.dgcAkronim.Name = "dgcAkronim";
            this.dgcAkronim.ReadOnly = true;
            // 
            // dgcKodKreskowy
            // 
            this.dgcKodKreskowy.DataPropertyName = "KodKreskowy";
            this.dgcKodKreskowy.HeaderText = "Kod kreskowy";
            this.dgcKodKreskowy.MinimumWidth = 120;
            this.dgcKodKreskowy.Name = "dgcKodKreskowy";
            this.dgcKodKreskowy.ReadOnly = true;
            this.dgcKodKreskowy.Width = 120;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 150;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.FillWeight = 120F;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.MinimumWidth = 120;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcJM.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcJM.FillWeight = 50F;
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 50;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcStan.FillWeight = 80F;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 80;
            // 
            // dgcCenaZbytuBrutto
            // 
            this.dgcCenaZbytuBrutto.DataPropertyName = "CenaZBytuBrutto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcCenaZbytuBrutto.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcCenaZbytuBrutto.HeaderText = "Cena sprz.";
            this.dgcCenaZbytuBrutto.Name = "dgcCenaZbytuBrutto";
            this.dgcCenaZbytuBrutto.ReadOnly = true;
            this.dgcCenaZbytuBrutto.Width = 90;
            // 
            // dgcNr_Katalog
            // 
            this.dgcNr_Katalog.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNr_Katalog.DataPropertyName = "Nr_Katalog";
            this.dgcNr_Katalog.HeaderText = "Nr katalogowy";
            this.dgcNr_Katalog.MinimumWidth = 120;
            this.dgcNr_Katalog.Name = "dgcNr_Katalog";
            this.dgcNr_Katalog.ReadOnly = true;
            // 
            // dgcSzerokosc
            // 
            this.dgcSzerokosc.DataPropertyName = "Szerokosc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcSzerokosc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcSzerokosc.FillWeight = 80F;
            this.dgcSzerokosc.HeaderText = "Szer.";
            this.dgcSzerokosc.Name = "dgcSzerokosc";
            this.dgcSzerokosc.ReadOnly = true;
            this.dgcSzerokosc.Width = 65;
            // 
            // dgcDlugosc
            // 
            this.dgcDlugosc.DataPropertyName = "Dlugosc";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgcDlugosc.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDlugosc.FillWeight = 80F;
            this.dgcDlugosc.HeaderText = "Dlug.";
            this.dgcDlugosc.Name = "dgcDlugosc";
            this.dgcDlugosc.ReadOnly = true;
            this.dgcDlugosc.Width = 65;
            // 
            // dgcWysokosc
            // 
            this.dgcWysokosc.DataPropertyName = "Wysokosc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcWysokosc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcWysokosc.FillWeight = 80F;
            this.dgcWysokosc.HeaderText = "Wys.";
            this.dgcWysokosc.Name = "dgcWysokosc";
            this.dgcWysokosc.ReadOnly = true;
            this.dgcWysokosc.Width = 65;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.dgDetail);
            this.panBottom.Controls.Add(this.llbBottomInfo);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 421);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(1090, 140);
            this.panBottom.TabIndex = 8;
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdNrDokum,
            this.dgcdDataDostawy,
            this.dgcdKodDok,
            this.dgcdStan,
            this.dgcdCenaEwid,
            this.dgcdNrPartii});
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 26);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(1090, 114);
            this.dgDetail.TabIndex = 1;
            // 
            // dgcdNrDokum
            // 
            this.dgcdNrDokum.DataPropertyName = "NrDokum";
            this.dgcdNrDokum.HeaderText = "Nr dokumentu";
            this.dgcdNrDokum.Name = "dgcdNrDokum";
            this.dgcdNrDokum.ReadOnly = true;
            this.dgcdNrDokum.Width = 160;
            // 
            // dgcdDataDostawy
            // 
            this.dgcdDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle9.Format = "d";
            this.dgcdDataDostawy.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdDataDostawy.HeaderText = "Data dost.";
            this.dgcdDataDostawy.Name = "dgcdDataDostawy";
            this.dgcdDataDostawy.ReadOnly = true;
            // 
            // dgcdKodDok
            // 
            this.dgcdKodDok.DataPropertyName = "KodDok";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdKodDok.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdKodDok.HeaderText = "Kod ";
            this.dgcdKodDok.Name = "dgcdKodDok";
            this.dgcdKodDok.ReadOnly = true;
            this.dgcdKodDok.Width = 60;
            // 
            // dgcdStan
            // 
            this.dgcdStan.DataPropertyName = "Stan";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.dgcdStan.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdStan.HeaderText = "Stan";
            this.dgcdStan.Name = "dgcdStan";
            this.dgcdStan.ReadOnly = true;
            // 
            // dgcdCenaEwid
            // 
            this.dgcdCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dgcdCenaEwid.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdCenaEwid.HeaderText = "Cena ewid.";
            this.dgcdCenaEwid.Name = "dgcdCenaEwid";
            this.dgcdCenaEwid.ReadOnly = true;
            // 
            // dgcdNrPartii
            // 
            this.dgcdNrPartii.DataPropertyName = "NrPartii";
            this.dgcdNrPartii.HeaderText = "Nr partii";
            this.dgcdNrPartii.Name = "dgcdNrPartii";
            this.dgcdNrPartii.ReadOnly = true;
            this.dgcdNrPartii.Width = 170;
            // 
            // llbBottomInfo
            // 
            this.llbBottomInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.llbBottomInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.llbBottomInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.llbBottomInfo.Location = new System.Drawing.Point(0, 0);
            this.llbBottomInfo.Name = "llbBottomInfo";
            this.llbBottomInfo.Size = new System.Drawing.Size(1090, 26);
            this.llbBottomInfo.TabIndex = 0;
            this.llbBottomInfo.Text = "Ceny dostaw";
            this.llbBottomInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_WyborIndeksu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 561);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopParam);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WyborIndeksu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz indeks";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.F_WyborIndeksu_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_WyborIndeksu_FormClosing);
            this.Load += new System.EventHandler(this.F_WyborIndeksu_Load);
            this.Shown += new System.EventHandler(this.F_WyborIndeksu_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WyborIndeksu_KeyDown);
            this.panTopParam.ResumeLayout(false);
            this.panTopParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panTopParam;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnWybierz;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.CheckBox chbSzukajOdPocz;
        private gnCommonControls.gnTextBoxCtrl tbSearchText;
        private System.Windows.Forms.Label lblNazwaWprowadzana;
        /// <summary>
        /// Runs LoadData for the non-blocking path of WypelnijDaneStanow.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw;
        /// <summary>
        /// Drives the auto-refresh countdown; it is started only by the asynchronous path of
        /// WypelnijDaneStanow.
        /// </summary>
        private System.Windows.Forms.Timer stockTimer;
        private System.Windows.Forms.Label lblToRefresh;
        private System.Windows.Forms.Panel panTop;
        /// <summary>
        /// Main result grid with columns defined in the designer and AutoGenerateColumns off, so
        /// query columns not listed here are not shown.
        /// </summary>
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Label llbBottomInfo;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataDostawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKodDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaEwid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdNrPartii;
        private System.Windows.Forms.CheckBox chbTylkoZeStanem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodKreskowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaZbytuBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr_Katalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSzerokosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDlugosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWysokosc;

        #endregion

        /// <summary>
        /// Values handed back to the caller; the other fields hold meaningful data only when dataOK
        /// is true.
        /// </summary>
        public struct IndeksInfo
        {
            public bool dataOK;
            public short wk;
            public string indeks;
            public string nazwa;
            public string jm;
            public decimal stan;
            public string vat;
        }
    }
}
