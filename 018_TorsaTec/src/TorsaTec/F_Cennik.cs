/*
 * Shows price-list rows from tblCennik joined with item records and stock in a grid, and lets the
 * user browse, filter, add, edit, delete, import, reprice and print them. The constructor fills
 * the lookup combos through OpenDictionaries, and the Shown handler applies saved settings and
 * runs the first LoadData. LoadData builds SQL from the header controls, replaces the shared bs
 * and dt with fresh instances filled through da, and rebinds the grid and navigator. Changes go
 * through dialogs, through da.Update in SaveData, or through direct UPDATE statements. Each path
 * ends in LoadData, which restores sort, filter and the selected UID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.IO;
using sellaVex;

using lanroVio;

using TorsaTec;
using FRPrintingForm;


namespace TorsaTec
{
    public partial class F_Cennik : Form
    {
        /// <summary>
        /// Per-form settings store keyed by this.Name; read in OpenDictionaries and FilterIt,
        /// written by the combo handlers and saved in full when the form closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Rebuilt on every LoadData, so it always belongs to the current dt; it carries only a
        /// DeleteCommand, which SaveData uses to push removed rows back to tblCennik.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Both bs and dt are replaced by LoadData, so any object bound to the old instances (grid,
        /// navigator, filter) has to be rebound there.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Lookup tables behind the combo boxes; each is filled once in OpenDictionaries and is not
        /// reloaded afterwards.
        /// </summary>
        DataTable dtCennik = new DataTable();
        DataTable tslWaluta = new DataTable();
        DataTable tslMagazyn = new DataTable();
        DataTable tslKartMag = new DataTable();
        DataTable tslSegmenty = new DataTable();

        /// <summary>
        /// Warehouse preselected in cbMagazyn; it stays -1 when reading the current context throws
        /// in the constructor.
        /// </summary>
        private readonly short iMagazyn = -1;
        /// <summary>
        /// Currency used when a price row has no Waluta and when cbWaluta is left empty; read once
        /// in OpenDictionaries.
        /// </summary>
        private string defWaluta = "";

        /// <summary>
        /// Stays true while OpenDictionaries binds the combos, so the cbWaluta and cbMagazyn
        /// SelectedIndexChanged handlers skip LoadData during setup.
        /// </summary>
        private bool _loading = true;

        //Ustawić przed załadowaniem danych, jeżeli ma to zrobić tylko jakiś określony PlatnikID - jeżeli przed swich(wyborem typu cennika) to dla PlatnikID=0
        public void SetIDPlatnika(int IDPlatnika)
        {
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so nothing
            // reloads here; the data follows on the next LoadData, such as the one in the Shown
            // handler.
            cbTypCennika.SelectedValue = "KL";
            tbKlient.Text = IDPlatnika.ToString();
            UstawKontrolki();
        }

        //Ustawić przed załadowaniem danych, jeżeli ma to zrobić tylko  jakąś określoną WK - jeżeli przed swich(wyborem typu cennika) to dla WK=0
        public void SetWK(Int16 WK)
        {
            // Like SetIDPlatnika, this only positions the combo; the WK filter takes effect when
            // LoadData next builds its query.
            cbWK.SelectedValue = WK;
            UstawKontrolki();
        }

        /// <summary>
        /// Filters the current bs on one index, for example "AB12" gives the filter Indeks =
        /// 'AB12'. The Shown handler keeps this filter across its first LoadData by saving it
        /// before the load and reapplying it afterwards.
        /// </summary>
        public void SetIndeksFilter(String indeks)
        {
            bs.Filter = $"Indeks = '{indeks}'";
            // Keeps the toolbar filter button in step with whether any filter is active.
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Header panel heights: the taller one leaves room for the payer or segment group box and
        /// the index box, the shorter one hides that second row.
        /// </summary>
        private const int panTopHeightMax = 116;
        private const int panTopHeightMin = 68;

        /// <summary>
        /// Set false by LoadData and true when the user types into tbIndeks, so leaving that box
        /// reloads only after a real edit.
        /// </summary>
        private bool needRefresh = true;

        public F_Cennik()
        {
            InitializeComponent();
            // Reset before the try so a failing context lookup leaves the -1 default; any
            // exception from the cast or the lookup is swallowed.
            iMagazyn = -1;
            try
            {
                iMagazyn = (short)CommonInfo.CurrentIDContext;
            }
            catch { }

            // Temporary starting mode; OpenDictionaries later replaces it with the saved
            // "FiltrCen" value.
            this.cbCoPokazac.SelectedIndex = 0;

            // Columns are defined in the designer and matched by DataPropertyName, so result
            // columns without a matching grid column stay hidden.
            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = bs;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Header cells get the same alignment as their data cells: right for prices and stock,
            // centered for currency, VAT and unit.
            dgcCenaZbytuNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCenaZBytuBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            frmSettings = new FormSettingStore(this.Name);

            // Must run after frmSettings is created, because it reads saved WK, currency and
            // display mode from it.
            OpenDictionaries();
        }

        private void OpenDictionaries()
        {
            // The field keeps this value for the @DefWaluta and @Waluta parameters in LoadData.
            defWaluta = FormSettingStore.GetSysVarsText("RENRONEX-Obrot", "WAL", "PL", CommonInfo.ConnectionString, String.Empty, -1);
            
            //Rodzaje cennika
            if (CommonInfo.OpenSQLDataTable("select VAR_Name, VAR_ValueT, VAR_ValueI from toolSysVars WHERE VAR_GROUP='TC'  ORDER BY VAR_VALUEI DESC", out this.dtCennik))
            {
                // The combo shows VAR_ValueT and returns VAR_Name, the short code (CY, KL, SR, OD)
                // that the rest of the form compares against.
                cbTypCennika.DataSource = this.dtCennik;
                cbTypCennika.DisplayMember = "VAR_ValueT";
                cbTypCennika.ValueMember = "VAR_Name";
                cbTypCennika.SelectedValue = "CY";   //Domyślny Cennik Centralny
            }

            //WK
            if (CommonInfo.OpenSQLDataTable(@"(SELECT NULL AS WK, ' - wszystkie - ' AS Nazwa UNION ALL select WK, Nazwa from tslKartMag) ORDER BY Nazwa", out this.tslKartMag))
            {
                // The query adds a NULL WK row labelled as all, so DBNull as SelectedValue means
                // "no WK filter" throughout LoadData and the search dialogs.
                cbWK.DataSource = this.tslKartMag;
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                short wk;
                // A saved "-1" or any unparsable value selects the all row; otherwise the saved WK
                // is preselected.
                if (!short.TryParse(this.frmSettings.GetSettingValue(this, "WK", "-1"), out wk) || wk == -1)
                {
                    cbWK.SelectedValue = DBNull.Value;
                }
                else
                {
                    cbWK.SelectedValue = wk;
                }
            }

            //Magazyny
            if (CommonInfo.OpenSQLDataTable("select Nr_Mag, Nazwa from tslMagazyn ORDER BY Nazwa", out tslMagazyn))
            {
                cbMagazyn.DataSource = tslMagazyn;
                cbMagazyn.DisplayMember = "Nazwa";
                cbMagazyn.ValueMember = "Nr_Mag";
                // Preselects the context warehouse; with iMagazyn at -1 no matching row exists and
                // the combo keeps its own selection.
                cbMagazyn.SelectedValue = iMagazyn;
            }

            //Waluty
            if (CommonInfo.OpenSQLDataTable("SELECT NULL AS IDWAluty UNION ALL select IDWaluty from tslWaluta ORDER BY IDWaluty", out tslWaluta))
            {
                // A NULL row is added first so the user can clear the currency; LoadData then
                // falls back to defWaluta through cbWaluta.Text being empty.
                cbWaluta.DataSource = tslWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.SelectedValue = frmSettings.GetSettingValue(this, "Waluta", string.Empty);
            }

            //Segmenty
            if (CommonInfo.OpenSQLDataTable("SELECT SymbolRynku, Nazwa from tslSegmenty ORDER BY Nazwa", out tslSegmenty))
            {
                // DisplayMember and ValueMember are set before DataSource here, so binding shows
                // names at once; cbSegmentRynku_SelectedIndexChanged ignores this binding because
                // the combo is not focused.
                cbSegmentRynku.DisplayMember = "Nazwa";
                cbSegmentRynku.ValueMember = "SymbolRynku";
                cbSegmentRynku.DataSource = tslSegmenty;
            }

            // Restores the last display mode chosen in cbCoPokazac; an unparsable value falls back
            // to 0, all items.
            int filtrCen = ParseExtensions.ParseOrDefault<int>(frmSettings.GetSettingValue(this, "FiltrCen", "0"), 0);
            cbCoPokazac.SelectedIndex = filtrCen; 

            // Adjusts the header to the restored mode and price-list type before the first load.
            UstawKontrolki();

            // From here the combo handlers may reload data on every selection change.
            _loading = false;
        }

        /// <summary>
        /// Opens the single-price dialog for a new price or for the current row, presetting the
        /// payer, segment or warehouse that matches the chosen price-list type, then reloads and
        /// moves to the saved UID.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // A true result means the login is limited to viewing (see the Shown handler), so no
            // dialog opens.
            if (CommonInfo.LoginHasAppsRights("H", true, false))
                return;

            Guid uid = Guid.Empty;
            Int16 wk = -1;
            String indeks = String.Empty;

            if (addNew == false)
            {
                DataRowView dr = bs.Current as DataRowView;
                if (dr == null) return;

                // Rows listed from item records without a price have no UID; the dialog then gets
                // Guid.Empty together with the row's WK and Indeks.
                if (dr["UID"] != DBNull.Value)
                    uid = (Guid)dr["UID"];
                wk = Convert.ToInt16(dr["WK"]);
                indeks = dr["Indeks"] as string ?? string.Empty;
            }
            using (F_CennikSzcz_Add form = new F_CennikSzcz_Add(uid, wk, indeks))
            {
                form.SetTypCennika = Convert.ToString(cbTypCennika.SelectedValue);

                // Only the preset for the active type is passed; KL needs a positive payer number,
                // SR and OD need a selected segment or warehouse.
                if ((string)cbTypCennika.SelectedValue == "KL") 
                {
                    if(tbKlient.TextAsInt() > 0)
                    {
                        form.SetIDPlatnika = tbKlient.TextAsInt();
                    }
                }
                else if ((string)cbTypCennika.SelectedValue == "SR")
                {
                    if(cbSegmentRynku.SelectedItem != null)
                    { 
                        form.SetSymbolRynku = (string)cbSegmentRynku.SelectedValue;
                    }
                }
                else if ((string)cbTypCennika.SelectedValue == "OD")
                {
                    if (cbMagazyn.SelectedItem != null)
                        form.SetNrMag = (Int16)cbMagazyn.SelectedValue;
                }
                    
                // On OK the reload keeps the user filter and positions on the UID the dialog
                // reports, so the saved price is selected.
                if (form.ShowDialog() == DialogResult.OK)
                    LoadData(form.CurrUID, false);
            }
        }

        /// <summary>
        /// Removes each selected grid row from bs, which marks the underlying dt rows as deleted,
        /// then SaveData sends them to the database through da.DeleteCommand and reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("H", true, false))
                return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć zaznaczone pozycje?", "Uwaga!!!"))
            {
                // Rows are taken from SelectedRows, so a multi-row selection removes all of them
                // in one save.
                foreach (DataGridViewRow dr in dgMain.SelectedRows)
                {
                    bs.Remove((DataRowView)dr.DataBoundItem);
                }
                SaveData();
            }
        }

        /// <summary>
        /// Opens the filter builder over the grid's columns, remembers the chosen default field
        /// under "Wyszukaj", and applies the returned filter string to bs.
        /// </summary>
        private void FilterIt()
        {
            // The two-argument overload is used here and in the save below, unlike the per-control
            // calls elsewhere that pass this.
            string litera = frmSettings.GetSettingValue("Wyszukaj", "Nazwa");

            //Filtrowanie widoku
            FilterDefinitionBuilder filterDef = FilterDefinition.Builder()
                .AddNumber("WK", "WK")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa")
                .AddString("VAT", "VAT")
                .AddNumber("Stan", "Stan");
                // Adds one extra filter field that depends on the price-list type, matching the
                // column LoadData makes visible for that type.
                if ((string)cbTypCennika.SelectedValue == "KL")
                {
                    filterDef.AddNumber("IDOdbiorcy", "ID Odbiorcy");
                }
                else if ((string)cbTypCennika.SelectedValue == "SR")
                {
                    filterDef.AddString("SymbolRynku", "Segment");
                }
                else if ((string)cbTypCennika.SelectedValue == "OD")
                {
                    filterDef.AddNumber("Nr_Mag", "Nr mag");
                }

            var filterForm = new F_FilterBuilderForm(filterDef);

            filterForm.DefaultField = litera;
            filterForm.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            filterForm.ShowDialog();
            if (litera != filterForm.DefaultField)
                frmSettings.SetSettingValue("Wyszukaj", filterForm.DefaultField);

            // The dialog's result replaces any earlier filter; an empty result clears filtering
            // and unchecks the button below.
            bs.Filter = filterForm.GetFiter();
            filterForm.Dispose();
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Switches the header and grid columns between index price-history mode (cbCoPokazac index
        /// 4) and the normal price list; LoadData calls it first and then re-enables the one
        /// type-specific column it needs.
        /// </summary>
        private void UstawKontrolki()
        {
            // Index 4 is the last entry of cbCoPokazac, the price-history view.
            if(cbCoPokazac.SelectedIndex == 4)
            {
                //Historia cen indeksu
                if (bs.Current != null)
                    tbIndeks.Text = ((DataRowView)bs.Current)["Indeks"] as string ?? string.Empty;

                tbIndeks.Visible = true;
                btnIndeks.Visible = true;
                cbTypCennika.Visible = false;
                lblTypCennika.Visible = false;
                lblWaluta.Visible = false;
                cbWaluta.Visible = false;
                gbPlatnik.Visible = false;
                gbWybierzSegment.Visible = false;

                // History hides stock and shows all three target columns, because one index may
                // have prices of several types.
                panTopInfo.Height = panTopHeightMax;
                dgcNr_Mag.Visible = true;
                dgcIDOdbiorcy.Visible = true;
                dgcSegmentRynku.Visible = true;
                dgcStan.Visible = false;
            }
            else
            {
                // KL shows the payer box, SR the segment box; both sit in the second header row,
                // so the panel grows to its tall height only for these two types.
                if(Convert.ToString(cbTypCennika.SelectedValue) == "KL")
                {
                    gbPlatnik.Visible = true;
                    gbWybierzSegment.Visible = false;
                    panTopInfo.Height = panTopHeightMax;
                }
                else if (Convert.ToString(cbTypCennika.SelectedValue) == "SR")
                {
                    gbPlatnik.Visible = false;
                    gbWybierzSegment.Visible = true;
                    panTopInfo.Height = panTopHeightMax;
                }
                else
                {
                    gbPlatnik.Visible = false;
                    gbWybierzSegment.Visible = false;
                    panTopInfo.Height = panTopHeightMin;
                }

                tbIndeks.Visible = false;
                btnIndeks.Visible = false;
                cbTypCennika.Visible = true;
                lblTypCennika.Visible = true;
                lblWaluta.Visible = true;
                cbWaluta.Visible = true;

                // All type-specific columns are hidden here; LoadData turns on the one that
                // matches the selected type.
                dgcNr_Mag.Visible = false;
                dgcIDOdbiorcy.Visible = false;
                dgcSegmentRynku.Visible = false;
                dgcStan.Visible = true;
            }

            // The price-label button appears only for the CY type, in both modes.
            btnPrintLabel.Visible = Convert.ToString(cbTypCennika.SelectedValue) == "CY";
        }

        /// <summary>
        /// Opens the item search over tblKartOp, prefilled with the WK from cbWK, and on OK puts
        /// the chosen index into tbIndeks and reloads the history.
        /// </summary>
        private void WyszukajIndeks()
        {
            // The all row gives an empty default, so the search starts without a WK restriction.
            string wk = (cbWK.SelectedValue == DBNull.Value) ? string.Empty : Convert.ToInt16(cbWK.SelectedValue).ToString();

            F_SearchForm frm = new F_SearchForm();
            frm.KeyField = "Indeks";
            frm.KeyFieldVisble = true;
            // The filter labels, their N/S types, the column names and the default values are kept
            // the same length and order, one entry per searchable field.
            frm.Fields4Filter = new String[] { "WK", "Indeks", "Nazwa", "Kod kreskowy" };
            frm.Fields4FilterType = new String[] { "N", "S", "S", "S" };
            frm.FieldsNames = new String[] { "WK", "Indeks", "Nazwa", "KodKreskowy" };
            frm.DefaultField = "Nazwa";
            frm.DefaultValues = new String[] { wk, string.Empty, string.Empty, string.Empty };
            frm.SearchQuery = "SELECT <DisplayFields>, Opis, JM, VAT FROM tblKartOp KO WHERE <SearchFields>";
            frm.ConnectionString = CommonInfo.ConnectionString;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A null key clears the box; LoadData then runs with an empty @Indeks.
                tbIndeks.Text = frm.KeyValue == null ? string.Empty : Convert.ToString(frm.KeyValue);
                tbIndeks.Focus();
                LoadData(Guid.Empty, true);
            }
            frm.Dispose();
        }

        /// <summary>
        /// Opens the customer search and, on OK, writes the chosen IDOdbiorcy into tbKlient and
        /// reloads with the current filter kept.
        /// </summary>
        private void ZnajdzKlienta() 
        {
            F_SearchForm frm = new F_SearchForm();
            frm.KeyField = "IDOdbiorcy";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new String[] { "ID Odbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            frm.Fields4FilterType = new String[] { "N", "S", "S", "S", "S", "S" };
            frm.FieldsNames = new String[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            frm.DefaultField = "Nazwa firmy";
            frm.KeyFieldColDescr = new String[] { "Nazwa_Firmy" };
            // Lists only customers whose IDPlatnika is NULL or equal to their own IDOdbiorcy,
            // since ISNULL then yields IDOdbiorcy and the equality holds.
            frm.SearchQuery = $"SELECT <DisplayFields> FROM tblKlienci WHERE IDODbiorcy = ISNULL(IDPlatnika, IDODbiorcy) AND <SearchFields>";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbKlient.Text = frm.KeyValue == null ? string.Empty : Convert.ToInt32(frm.KeyValue).ToString();
                tbKlient.Focus();
                LoadData(Guid.Empty, true);
            }
            frm.Dispose();
        }

        /// <summary>
        /// Rebuilds the grid from the database for the current header controls. withFilter keeps
        /// the active bs filter, and a non-empty uid reselects that row after the load. Sort order
        /// is always restored.
        /// </summary>
        public void LoadData(Guid uid, bool withFilter)
        {
            // Sort column and direction are read before bs is replaced, because the new binding
            // starts unsorted.
            DataGridViewColumn initialColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder initialSortOrder = dgMain.SortOrder;
            string initialFilter = string.Empty;
            if (withFilter)
                initialFilter = bs != null ? bs.Filter : string.Empty;
  
            // Cleared up front so a tbIndeks Leave raised while this method moves focus does not
            // start a second load.
            needRefresh = false;
            // The header is disabled during the load so its handlers cannot start a nested
            // LoadData.
            panTopInfo.Enabled = false;
            bs = new BindingSource();
            dt = new DataTable();

            dgMain.Visible = false;
            F_ProgressForm frm = new F_ProgressForm();
            frm.InfoMsg = "Ładuję dane..";
            frm.HideProgressBar = true;
            // DoEvents lets the progress window paint before the blocking query runs.
            frm.Show();
            Application.DoEvents();

            // Resets column visibility first; the switch below then turns on the one column that
            // belongs to the chosen type.
            UstawKontrolki();

            if (cbCoPokazac.SelectedIndex != 4)
            {
                //Włączamy widoczność odpowiednich kolumn
                switch ((string)cbTypCennika.SelectedValue)
                {
                    case "OD":
                        dgcNr_Mag.Visible = true;
                        break;
                    case "KL":
                        dgcIDOdbiorcy.Visible = true;
                        break;
                    case "SR":
                        dgcSegmentRynku.Visible = true;
                        break;
                }
            }

            try
            {
                string searchQuery;
                // History mode lists every price row of one index across all types and dates, with
                // no stock join.
                if (cbCoPokazac.SelectedIndex == 4)
                {
                    //historia cen indeksu
                    searchQuery = $@"SELECT tabCen.UID, KO.WK, KO.Indeks, KO.Nazwa, tabCen.CenaZbytuNetto, tabCen.CenaZbytuBrutto, KO.VAT, KO.JM, tabCen.Waluta, tabCen.WazneOd, tabCen.WazneDo, tabCen.IDODbiorcy, tabCen.Nr_Mag, tabCen.SymbolRynku from tblCennik tabCen
                              INNER JOIN tblKartOP KO ON KO.WK = tabCen.WK AND KO.Indeks = tabCen.Indeks
                              WHERE (KO.WK={((cbWK.SelectedValue != DBNull.Value) ? Convert.ToInt16(cbWK.SelectedValue) : -1)}
                              OR {((cbWK.SelectedValue != DBNull.Value) ? Convert.ToInt16(cbWK.SelectedValue) : -1)}=-1) {(chbBezWycofanych.Checked ? "AND KO.Wycofany=0" : String.Empty)} AND KO.Indeks = @Indeks";
                }
                else
                {
                    //cennik
                    string klient, joinLeftPrice, joinLeftStan;
                    // The payer condition is added only when the payer box is visible (KL type)
                    // and not empty, for example "AND IDOdbiorcy=123".
                    klient = (tbKlient.Visible) ? (tbKlient.TextLength > 0) ? $"AND IDOdbiorcy={tbKlient.TextAsInt()}" : String.Empty : String.Empty;
                    String whereWK = "", andWK = "";
                    // With the all row selected (DBNull) both WK fragments stay empty and the
                    // query spans every WK.
                    if (cbWK.SelectedValue != DBNull.Value)
                    {
                        andWK = "AND WK=" + Convert.ToInt16(cbWK.SelectedValue).ToString();
                        whereWK = "WHERE KO.WK=" + Convert.ToInt16(cbWK.SelectedValue).ToString();
                    }

                    // cbCoPokazac chooses the join kinds. Index 0 keeps every item with optional
                    // price and stock. 1 uses RIGHT for prices, so only rows with a price on the
                    // day remain. 2 uses INNER for stock, so only items with stock above zero
                    // remain. 3 combines both.
                    joinLeftPrice = "LEFT";
                    joinLeftStan = "LEFT";
                    switch (cbCoPokazac.SelectedIndex)
                    {
                        case 1:
                            joinLeftPrice = "RIGHT";
                            break;
                        case 2:
                            joinLeftStan = "INNER";
                            break;
                        case 3:
                            joinLeftPrice = "RIGHT";
                            joinLeftStan = "INNER";
                            break;
                    }

                    // Dla oddziałowego
                    string whereMagazyn = string.Empty;
                    string whereSegmentRynku = String.Empty;
                    // OD limits prices to the chosen warehouse, -1 when none is selected. SR adds
                    // the @SymbolRynku condition only when a segment is selected; otherwise prices
                    // of all segments match.
                    if ((string)cbTypCennika.SelectedValue == "OD")
                    {
                        whereMagazyn = " AND Nr_Mag= " + (cbMagazyn.SelectedItem != null ? Convert.ToInt16(((DataRowView)cbMagazyn.SelectedItem)["Nr_Mag"]) : -1).ToString();
                    }
                    else if ((string)cbTypCennika.SelectedValue == "SR")
                    {
                        if (cbSegmentRynku.SelectedItem != null)
                        {
                            whereSegmentRynku = " AND CE.SymbolRynku = @SymbolRynku ";
                        }
                    }
                    
                    // A price is valid on the chosen day when WazneOd is on or before it and
                    // WazneDo is empty or on or after it. Both dates are written as yyyyMMdd
                    // literals. The stock subquery sums Stan per WK and Indeks for the selected
                    // warehouse and keeps only positive totals.
                    searchQuery = $@"select tabCen.UID, KO.WK, KO.Indeks, KO.Nazwa, tabCen.CenaZbytuNetto, tabCen.CenaZbytuBrutto, KO.VAT, KO.JM, tabCen.Waluta, tabCen.WazneOd, tabCen.WazneDo, tabSB.Stan, tabCen.IDODbiorcy, tabCen.Nr_Mag, tabCen.SymbolRynku from tblKartOP KO
                                {joinLeftPrice} JOIN 
                                (
                                select UID, WK, Indeks, CenaZbytuNetto, CenaZbytuBrutto, Waluta, WazneOd, WazneDo, IDODbiorcy, Nr_Mag, SymbolRynku FROM tblCennik CE WHERE CE.Typ=@Typ {whereSegmentRynku} AND WazneOd<='{((DateTime)dtpNaDzien.Value).ToString("yyyyMMdd")}' AND (WazneDo IS NULL OR WazneDo >='{((DateTime)dtpNaDzien.Value).ToString("yyyyMMdd")}') AND ISNULL(CE.Waluta,@DefWaluta) = @Waluta {andWK} {klient} {whereMagazyn}
                                ) tabCen ON tabCen.WK=KO.WK AND tabCen.Indeks = KO.Indeks 
                                {joinLeftStan} JOIN 
                                (
                                    select DS.WK, DS.Indeks, SUM(DS.Stan) AS Stan from tblDokMagSzcz DS
                                    INNER JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
                                    WHERE DM.Nr_Mag={(cbMagazyn.SelectedItem != null ? Convert.ToInt16(((DataRowView)cbMagazyn.SelectedItem)["Nr_Mag"]) : -1).ToString()} AND DS.ID_Dostawy IS NULL {andWK} 
                                    GROUP BY DS.WK, DS.Indeks
                                    HAVING SUM(DS.Stan)>0
                                ) tabSB ON tabSB.WK= KO.WK AND tabSB.Indeks = KO.Indeks {whereWK} ORDER BY KO.Nazwa";
                }

                SqlCommand cmd = new SqlCommand(searchQuery, CommonInfo.Conn);
                // All five parameters are added every time; parameters that the chosen query does
                // not reference are ignored.
                cmd.Parameters.AddWithValue("@Indeks", tbIndeks.Text);
                // @Typ gets the combo's displayed text, not the VAR_Name code, so tblCennik.Typ is
                // compared with that text; the CSV import and the close-price-lists tool use the
                // same text.
                cmd.Parameters.AddWithValue("@Typ", cbTypCennika.Text);
                cmd.Parameters.AddWithValue("@DefWaluta", defWaluta ?? string.Empty);
                // An empty currency box falls back to defWaluta. Because the query also maps a
                // NULL Waluta to @DefWaluta, rows without a currency match exactly when the box is
                // empty or shows the default currency.
                cmd.Parameters.AddWithValue("@Waluta", cbWaluta.Text.Equals(string.Empty) ? (defWaluta ?? string.Empty) : cbWaluta.Text);
                cmd.Parameters.AddWithValue("@SymbolRynku", Convert.ToString(cbSegmentRynku.SelectedValue));
                
                da = new SqlDataAdapter(cmd);
                // Deletes go by UID only; SaveData's da.Update runs this command once for each row
                // marked deleted in dt.
                SqlCommand delCmd = new SqlCommand("DELETE FROM tblCennik WHERE UID=@UID", CommonInfo.Conn);
                string colName = "UID";
                delCmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.UniqueIdentifier));
                delCmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + colName].SourceColumn = colName;

                da.DeleteCommand = delCmd;
                
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exp)
            {
                // Only SQL errors are caught; the form still closes the progress window and binds
                // whatever dt holds, which may be empty.
                MessageBox.Show(exp.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            frm.Close();

            // The saved filter is reapplied to the new bs; with withFilter false it was never
            // captured, so the view starts unfiltered.
            if (!String.IsNullOrEmpty(initialFilter))
                bs.Filter = initialFilter;

            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = bs;
            dgMain.Visible = true;
            dgMain.Focus();

            // The navigator must be pointed at the new bs, otherwise it would keep moving through
            // the discarded one.
            bindingNavi.BindingSource = bs;

            if (initialColumn != null)
                dgMain.Sort(initialColumn, initialSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

            if (uid != Guid.Empty)
            {
                // bs.Find searches the UID column in the filtered and sorted view; if the row is
                // gone or filtered out the position stays at the first row.
                int index = bs.Find("UID", uid);
                if (index >= 0) bs.Position = index;
            }

            panTopInfo.Enabled = true;
            // Reflects only the captured filter, so a filter set after a load with withFilter
            // false is not shown here.
            btnFilter.Checked = !String.IsNullOrEmpty(initialFilter);
        }

        /// <summary>
        /// Opens the price-list report as a child of the same MDI parent, first closing any report
        /// window already open, and does nothing when no row is current.
        /// </summary>
        private void PrintIt()
        {
            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

            if (!(bs.Current is DataRowView))
                return;

            F_PrintFR frmToPrint = new F_PrintFR(F_PrintFR.zest.ZestSprz_1Cennik)
            {
                MdiParent = this.MdiParent
            };
            frmToPrint.Show();
        }

        /// <summary>
        /// Commits pending edits, writes changed and deleted dt rows through da, and reloads with
        /// the filter kept. The reload runs even when validation fails or the update throws.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException exp)
                {
                    CommonInfo.SQLErrorHandlerMsg(exp);
                }
            }
            LoadData(Guid.Empty, true);
        }

        /// <summary>
        /// Recomputes one price of every selected row from the other, using the row's VAT text: 1
        /// sets brutto from netto, 2 sets netto from brutto. Each row is updated directly in
        /// tblCennik, then the grid reloads on the first selected row.
        /// </summary>
        private void PrzeliczCene(Byte jakLiczyc)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MsgBox.Show("Nie zaznaczono żadnych pozycji do zmiany");
                return;
            }

            if (!MsgBox.YesNo("Czy chcesz przeliczyć cenę " + ((jakLiczyc == 1) ? "BRUTTO" : "NETTO") + " zaznaczonych pozycji wg stawki VAT z kartoteki?", "Uwaga"))
                return;

            // {0} receives the VAT text with quotes doubled and {1} the row's UID; the two
            // functions differ only in direction.
            String strSQL = "UPDATE tblCennik SET CenaZbytuBrutto=dbo.Fn_CenaPrzeliczona(CenaZbytuNetto, NULL, NULL, 1.0, '{0}') WHERE UID='{1}'";
            if (jakLiczyc == 2)
                strSQL = "UPDATE tblCennik SET CenaZbytuNetto=dbo.Fn_CenaPrzeliczonaPar(CenaZbytuBrutto, NULL, NULL, 1.0, '{0}') WHERE UID='{1}'";

            // The first selected row's UID is kept so the reload can return to it.
            DataRowView dr = (DataRowView)dgMain.SelectedRows[0].DataBoundItem;
            Guid currUID = dr["UID"] != DBNull.Value ? (Guid)dr["UID"] : Guid.Empty;

            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                dr = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                // Rows without a UID have no price record, so there is nothing to update for them.
                if (dr == null || dr["UID"] == DBNull.Value) continue;
                CommonInfo.ExecuteNonQuerySQL(string.Format(strSQL, ((string)dr["VAT"]).Replace("'", "''"), ((Guid)dr["UID"]).ToString()));
            }
            LoadData(currUID, true);
        }

        private void F_Cennik_Load(object sender, EventArgs e)
        {
        }

        private void F_Cennik_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the values the handlers stored with SetSettingValue, such as WK, Waluta and
            // FiltrCen.
            frmSettings.SaveSettings(this);
        }

        private void F_Cennik_Shown(object sender, EventArgs e)
        {
            // Restricted logins keep view, filter, print and export but lose add, import, edit and
            // delete; the action methods also repeat this check.
            if (CommonInfo.LoginHasAppsRights("H", true, false))
            {
                // Blokujemy możliwośc dodawania, edycji będzie możliwa tylko podgląd danych
                btnAdd.Enabled = false;
                btnImport.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            // The filter set before showing, for example by SetIndeksFilter, survives because
            // LoadData with false drops it and it is put back afterwards.
            string filterOld = Convert.ToString(bs.Filter);
            frmSettings.ApplySettings(this);
            LoadData(Guid.Empty, false);
            bs.Filter = filterOld;
            ///Koniec wczytania danych

            //Przesuwamy panel z listami rozwijanymi aby był pod lewr.... inaczej na starcie się nie ustawi
            this.gbWybierzSegment.Left = this.gbPlatnik.Left;
        }    

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the focused control; any key found
        /// in the accelerator table is marked handled, even when its case below does nothing.
        /// </summary>
        private void F_Cennik_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var accelekey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accelekey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        // Insert opens the add menu with its first item selected rather than
                        // adding at once, so the user still picks single or multiple add.
                        if (btnAdd.CanSelect)
                        {
                            btnAdd.ShowDropDown();
                            btnAddOne.Select();
                        }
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
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        // Refresh keeps the filter but, unlike the toolbar button, does not
                        // reselect the current row.
                        LoadData(Guid.Empty, true);
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs only on user selection, so it must adjust the header itself before reloading; the
        /// filter is dropped because filter fields depend on the type.
        /// </summary>
        private void cbTypCennika_SelectionChangeCommitted(object sender, EventArgs e)
        {
                UstawKontrolki();
                LoadData(Guid.Empty, false);
        }

        private void cbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During OpenDictionaries the combo's binding also raises this event; _loading stops
            // those calls from querying the database.
            if(!_loading)
            {
                LoadData(Guid.Empty, false);

                // Stores the chosen currency code, or an empty string for the NULL row, for the
                // next OpenDictionaries.
                frmSettings.SetSettingValue(this, "Waluta", cbWaluta.SelectedItem != null ? cbWaluta.SelectedValue as string ?? string.Empty : string.Empty);
            }
        }

        private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!_loading)
                LoadData(Guid.Empty, false);
        }

        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadData(Guid.Empty, false);
            // Stores "-1" for the all row, which OpenDictionaries reads back as DBNull.
            frmSettings.SetSettingValue(this, "WK", cbWK.SelectedValue == DBNull.Value ? "-1" : Convert.ToInt16(cbWK.SelectedValue).ToString());
        }

        private void cbCoPokazac_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(Guid.Empty, false);
        }

        private void cbCoPokazac_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UstawKontrolki();
            LoadData(Guid.Empty, false);

            // Stores the display mode index that OpenDictionaries restores next time.
            frmSettings.SetSettingValue(this, "FiltrCen", cbCoPokazac.SelectedIndex.ToString());
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        /// <summary>
        /// Reloads the history only when the user actually edited the index box; leaving it
        /// untouched does nothing.
        /// </summary>
        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            if (needRefresh) LoadData(Guid.Empty, false);
        }

        private void tbIndeks_TextChanged(object sender, EventArgs e)
        {
            // Only typed changes count; text set in code while the box is unfocused does not
            // request a reload.
            if (tbIndeks.Focused)
                needRefresh = true;
        }

        private void tbKlient_Leave(object sender, EventArgs e)
        {
            if (needRefresh) LoadData(Guid.Empty, false);
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            ZnajdzKlienta();
        }

        private void tbKlient_TextChanged(object sender, EventArgs e)
        {
            if (tbKlient.Focused)
                needRefresh = true;
        }

        private void cbSegmentRynku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The focus check skips selection changes caused by binding during setup, so only user
            // choices reload.
            if (cbSegmentRynku.Focused)
                LoadData(Guid.Empty, true);
        }

        private void btnAddOne_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        /// <summary>
        /// Opens the multi-price dialog for the current row's WK and Indeks with the selected
        /// warehouse, then reloads on that row's UID whatever the dialog returns.
        /// </summary>
        private void btnAddMany_Click(object sender, EventArgs e)
        {
            // The dialog needs an index, which only an existing current row can provide.
            if (bs.Current == null)
            {
                MessageBox.Show("Brak rekordu z indeksem, ta funkcja wymaga podania indeksu przy wywołaniu", "Uwaga");
                return;
            }
            DataRowView dr = bs.Current as DataRowView;
            using (F_Indeks_CenyAdd frmToShow = new F_Indeks_CenyAdd(Convert.ToInt16(cbMagazyn.SelectedValue), Convert.ToInt16(dr["WK"]), Convert.ToString(dr["Indeks"])))
            {
                frmToShow.ShowDialog();
                LoadData(dr["UID"] == DBNull.Value ? Guid.Empty : (Guid)dr["UID"], true);
            }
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid with a semicolon separator; the other flags are passed straight to
            // the helper.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnImport_MouseEnter(object sender, EventArgs e)
        {
            // Opens the import menu on hover, so the CSV and XML choices appear without a click.
            btnImport.ShowDropDown();
        }

        /// <summary>
        /// Starts the CSV import for the target that matches the chosen type, falling back to the
        /// "Centralny" type when that target is missing.
        /// </summary>
        private void btnImport_CSV_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", true, false))
                return;

            int PlatnikID = -1;
            String grupaTPo = String.Empty;
            Int16 Nr_Mag = -1;

            // Defaults: no payer (-1), no segment (empty), no warehouse (-1). The displayed type
            // text replaces "Centralny" only when its target is set.
            String typCennika = "Centralny";
            switch (cbTypCennika.SelectedValue)
            {
                case "KL":
                    PlatnikID = tbKlient.TextAsInt();
                    // An empty or zero payer box gives 0 here, which maps to -1 and keeps the
                    // "Centralny" type.
                    if (PlatnikID == 0) PlatnikID = -1;
                    else typCennika = cbTypCennika.Text;
                    break;
                case "SR":
                    if (cbSegmentRynku.SelectedItem != null)
                        grupaTPo = (string)cbSegmentRynku.SelectedValue;
                    if (grupaTPo != string.Empty)
                        typCennika = cbTypCennika.Text;
                    break;
                case "OD":
                    if (cbMagazyn.SelectedItem != null)
                    {
                        Nr_Mag = Convert.ToInt16(cbMagazyn.SelectedValue);
                        typCennika = cbTypCennika.Text;
                    }
                    break;
            }

            // The import also gets the chosen day; on OK the grid reloads without the filter.
            using (F_Cennik_ImportCSV frmToShow = new F_Cennik_ImportCSV(typCennika, PlatnikID, grupaTPo, Nr_Mag, (DateTime)dtpNaDzien.Value))
            {
                if (frmToShow.ShowDialog() == DialogResult.OK)
                    LoadData(Guid.Empty, false);
            }
        }

        private void btnImport_XML_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", true, false))
                return;

            // Confirms first, because the import replaces the current price list with the file
            // contents.
            if (MessageBox.Show("Ta operacja spowoduje wczytanie i zastąpienie bieżącego cennika cenami z pliku XML, kontynuować?", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // The last import folder is a global setting; it defaults to the program folder and is
            // overwritten only when the user picks a file elsewhere.
            string IniDrukXML = frmSettings.GetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(Application.ExecutablePath));

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Pliki XML|*.XML";
            openFileDialog1.InitialDirectory = IniDrukXML;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!IniDrukXML.Equals(Path.GetDirectoryName(openFileDialog1.FileName), StringComparison.CurrentCultureIgnoreCase))
                    frmSettings.SetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(openFileDialog1.FileName));

                // This local value shadows the defWaluta field and is read from the
                // CommonInfo.ModuleName group, not the fixed group used in OpenDictionaries.
                string defWaluta = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "WAL", "PL", CommonInfo.ConnectionString, "", -1);
                P88Obrot_HelpersClass.ImportCennikaXML(openFileDialog1.FileName, defWaluta);
                LoadData(Guid.Empty, false);
            }
            openFileDialog1.Dispose();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads with the filter kept and returns to the current row's UID when it has one.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid uid = Guid.Empty;
            if (bs.Current != null && ((DataRowView)bs.Current)["UID"] != DBNull.Value)
                uid = (Guid)((DataRowView)bs.Current)["UID"];
            LoadData(uid, true);
        }

        /// <summary>
        /// A new day changes which prices are valid, so the grid reloads with the filter kept.
        /// </summary>
        private void dtpNaDzien_ValueChanged(object sender, EventArgs e)
        {
            LoadData(Guid.Empty, true);
        }

        private void tbKlient_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the typed payer number at once without leaving the box.
            if (e.KeyCode == Keys.Enter)
                LoadData(Guid.Empty, true);
        }

        /// <summary>
        /// Shifts the netto or brutto price of each selected priced row by an amount or a
        /// percentage, rounds upward for downward changes, derives the other price from the row's
        /// VAT, and writes both to tblCennik. It can also move WazneOd.
        /// </summary>
        private void cmsMenu_ZmienCeny_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count > 0 && MessageBox.Show("Czy chcesz zmienić ceny zaznaczony pozycji (tylko te, które nie są puste)?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (F_ZmianaCen frm = new F_ZmianaCen())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Guid currUID = Guid.Empty;

                        // The first selected row's UID is kept so the reload returns to it.
                        if (((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["UID"] != DBNull.Value)
                            currUID = (Guid)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["UID"];

                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                        {
                            DataRowView dr = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;

                            // Rows without a UID have no price record and are skipped.
                            if (dr["UID"] != DBNull.Value)
                            {
                                decimal cena;
                                string VAT = dr["VAT"] as string ?? string.Empty;
                                if (frm.GetTypCeny == F_ZmianaCen.TypCeny.CenaNetto)
                                    cena = (decimal)dr["CenaZbytuNetto"];
                                else
                                    cena = (decimal)dr["CenaZbytuBrutto"];

                                switch (frm.GetSposobZmiany)
                                {
                                    // An amount reduction applies only when the price is larger
                                    // than the amount. For example, 5.00 with an amount of 8 stays
                                    // at 5.00.
                                    case F_ZmianaCen.SposobZmiany.KwotaDol:
                                        if (cena > frm.GetWartosc)
                                            cena -= frm.GetWartosc;
                                        break;

                                    case F_ZmianaCen.SposobZmiany.KwotaGora:
                                        cena += frm.GetWartosc;
                                        break;

                                    case F_ZmianaCen.SposobZmiany.ProcentDol:
                                        cena = CommonInfo.CalculateValueAfterDiscount(cena, frm.GetWartosc, false);
                                        break;

                                    case F_ZmianaCen.SposobZmiany.ProcentGora:
                                        cena = CommonInfo.CalculateValueAfterSpread(cena, frm.GetWartosc, false);
                                        break;
                                }

                                // Rounding applies only to the two downward modes and, except
                                // Do0_01, always rounds up. For 12.34: Do0_10 gives
                                // Ceiling(123.4)/10 = 12.4, Do1_00 gives 13, Do10_00 gives
                                // Ceiling(1.234)*10 = 20. Do0_01 uses Math.Round, which for
                                // decimal defaults to rounding half to even.
                                if (frm.GetSposobZmiany == F_ZmianaCen.SposobZmiany.ProcentDol || frm.GetSposobZmiany == F_ZmianaCen.SposobZmiany.KwotaDol)
                                {   //zaokrąglenie tylko w górę
                                    switch (frm.GetZaokraglenie)
                                    {
                                        case F_ZmianaCen.Zaokraglenie.Do0_01:
                                            cena = Math.Round(cena, 2);
                                            break;
                                        case F_ZmianaCen.Zaokraglenie.Do0_10:
                                            cena = Math.Ceiling(cena * 10) / 10;
                                            break;
                                        case F_ZmianaCen.Zaokraglenie.Do1_00:
                                            cena = Math.Ceiling(cena);
                                            break;
                                        case F_ZmianaCen.Zaokraglenie.Do10_00:
                                            cena = Math.Ceiling(cena / 10) * 10;
                                            break;
                                    }
                                }

                                decimal cenaNetto, cenaBrutto;
                                // The changed price is kept and the other one is computed from it
                                // with the VAT text.
                                if (frm.GetTypCeny == F_ZmianaCen.TypCeny.CenaNetto)
                                {
                                    cenaNetto = cena;
                                    cenaBrutto = CommonInfo.CalculateGrossValue(cenaNetto, VAT, false);
                                }
                                else
                                {
                                    cenaBrutto = cena;
                                    cenaNetto = CommonInfo.CalculateNetValue(cenaBrutto, VAT, false);
                                }

                                // Prices are formatted with the invariant culture and "0.00" so
                                // the decimal separator is always a dot in the SQL text.
                                String strSQL = @"update tblCennik SET CenaZbytuNetto ={0}, CenaZbytuBrutto ={1} {3} WHERE UID = '{2}' {4}";
                                CommonInfo.ExecuteNonQuerySQL(string.Format(strSQL, 
                                    cenaNetto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), 
                                     cenaBrutto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), 
                                     ((Guid)dr["UID"]).ToString(), 
                                     frm.ZmienDate ? $", WazneOd = '{frm.DataObow.ToString("yyyyMMdd")}'" : string.Empty, 
                                     frm.ZmienDate ? $"AND (WazneDo IS NULL OR WazneDo >= '{frm.DataObow.ToString("yyyyMMdd")}')" : string.Empty));
                            }
                        }
                        LoadData(currUID, true);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the price-label dialog for the current row's WK and Indeks; the button is visible
        /// only for the CY type.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;

            using (RENRONEX_Obrot.F_PrintLabel frmToShow = new RENRONEX_Obrot.F_PrintLabel(RENRONEX_Obrot.F_PrintLabel.TypWydruku.EtykietaCenowa, false))
            {
                frmToShow.SetWK = (Int16)((DataRowView)bs.Current)["WK"];
                frmToShow.SetIndeks = (String)((DataRowView)bs.Current)["Indeks"];
                frmToShow.ShowDialog();
            }
        }

        private void chbBezWycofanych_CheckedChanged(object sender, EventArgs e)
        {
            // Only the history query reads this box, adding KO.Wycofany=0 when it is checked.
            LoadData(Guid.Empty, true);
        }

        /// <summary>
        /// Closes older price rows of the chosen type after user confirmation. Each row's WazneDo
        /// becomes the day before the next newer row of the same WK and Indeks starts, then the
        /// grid reloads.
        /// </summary>
        private void btnTools_ZamknijCenniki_Click(object sender, EventArgs e)
        {
            if (MsgBox.YesNo("Funkcja spowoduje dopisanie końcowej daty ważności cennika na podstawie daty początkowej młodszego cennika dla danego indeksu i wybranego typu cennika", "Uwaga"))
            {
                // The cursor walks each WK and Indeks from newest to oldest WazneOd. The newest
                // row only seeds @WazneOdOld; each older row gets WazneDo = previous WazneOd minus
                // one day. For starts on days 20, 10 and 1, the rows starting on days 10 and 1 end
                // on days 19 and 9, and any WazneDo they had before is overwritten.
                CommonInfo.ExecuteNonQuerySQL(@$"DECLARE @WK SMALLINT
DECLARE @Indeks NVARCHAR(18)
DECLARE @WKOld SMALLINT
DECLARE @IndeksOld NVARCHAR(18)
DECLARE @WazneOdOld DATETIME
DECLARE @WazneOd DATETIME
DECLARE @WazneDo DATETIME
DECLARE @UID uniqueidentifier

DECLARE cr cursor local FOR
select UID, WK, Indeks, WazneOd, WazneDo from tblCennik WHERE Typ='{cbTypCennika.Text.Replace("'", "''")}' ORDER BY WK, Indeks, WazneOd DESC

OPEN cr
FETCH NEXT FROM cr INTO @UID, @WK, @Indeks, @WazneOd, @WazneDo

SET @WKOld = -1
SET @IndeksOld=''
SET @WazneOdOld = @WazneOd

WHILE @@FETCH_STATUS=0
BEGIN
	if @WK<>@WKOld OR @Indeks<>@IndeksOld
	BEGIN
		SET @WKOld = @WK
		SET @IndeksOld=@Indeks
		SET @WazneOdOld = DATEADD(d,-1,@WazneOd)
	END
	ELSE
	BEGIN
		UPDATE tblCennik SET WazneDo=@WazneOdOld, Uzytkownik='{CommonInfo.LoginName?.Replace("'", "''")}', Aktualizacja=GETDATE() WHERE UID=@UID
		SET @WazneOdOld = DATEADD(d,-1,@WazneOd)
	END


	FETCH NEXT FROM cr INTO @UID, @WK, @Indeks, @WazneOd, @WazneDo
END

CLOSE cr
DEALLOCATE cr");
                LoadData(Guid.Empty, true);
            }
        }

        private void btnTools_PrzeliczCeneBrutto_Click(object sender, EventArgs e)
        {
            this.PrzeliczCene(1);
        }

        private void btnTools_PrzeliczCeneNetto_Click(object sender, EventArgs e)
        {
            this.PrzeliczCene(2);
        }

        /// <summary>
        /// Opens the tools menu toward the side with room: if the toolstrip's right edge plus the
        /// widest item and 10 pixels of padding passes the screen edge, the menu drops to the left.
        /// </summary>
        private void btnTools_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripSplitButton button = sender as ToolStripSplitButton;
            if (!button.HasDropDownItems)
                return;

            //Determine the size of the outgoing drop down items
            Rectangle rect = button.GetCurrentParent().RectangleToScreen(button.GetCurrentParent().ClientRectangle);
            Screen screen = Screen.FromPoint(rect.Location);

            int buttonWidth = 0;
            // The loop casts every entry to ToolStripMenuItem; all four entries added in the
            // designer are of that type.
            foreach (ToolStripMenuItem item in button.DropDownItems)
                buttonWidth = Math.Max(item.Width, buttonWidth);

            //Add some padding
            buttonWidth += 10;

            //Calculate the remaining space between the menu and screen edge
            int targetWidth = rect.Right + buttonWidth;

            if (targetWidth > screen.Bounds.Right)
            {
                button.DropDownDirection = ToolStripDropDownDirection.Left;
            }
            else
            {
                button.DropDownDirection = ToolStripDropDownDirection.Right;
            }
        }
    }
}
