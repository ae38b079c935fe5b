/*
 * Loads VAT register entries for the selected unit, register and period mode into the dgMain grid,
 * and wires the form's buttons, keys, context menu and column-visibility menu to actions. Nalicz
 * compares the combo selections with the state fields _JK, _NRej, _OkrSpr and _wOkr. When the
 * register type changes it relabels grid columns, and when any value differs it stores the new
 * state and calls LoadData. LoadData rebuilds bs and dt from a formatted query and restores the
 * previous filter, sort and, optionally, the row with a given UID. SaveData pushes changes through
 * the adapter that LoadData created, so LoadData must run first; several menu actions open or
 * reuse other MDI forms, or run direct SQL and then reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using FastReport;
using TorsaTec;
using System.Windows;

namespace SYRORIX
{
    public partial class F_RejestryVAT : Form
    {
        /// <summary>
        /// Rebuilds the grid's data source from scratch. UIDp, when not Guid.Empty, selects the row
        /// with that UID after loading. withFilter keeps the row filter that was active before the
        /// reload.
        /// </summary>
        public void LoadData(Guid UIDp, bool withFilter)
        {
            // Sort column and direction are read before the rebind, because assigning a new
            // DataSource drops the grid's sort.
            DataGridViewColumn column = dgMain.SortedColumn;
            SortOrder order = dgMain.SortOrder;

            //zapisywanie filtrów
            string filterString = string.Empty;
            if (withFilter)
            {
                // The filter must be copied now, because bs is replaced below and the new
                // BindingSource starts with no filter; on the first load bs is null, so nothing is
                // kept.
                filterString = bs != null ? bs.Filter : string.Empty;
            }
            //selecting data here
            dgMain.Visible = false;
            F_ProgressForm fm = new F_ProgressForm();
            fm.InfoMsg = "Ładuję dane..";
            fm.HideProgressBar = true;
            fm.Show();
            // Lets the progress form paint before the blocking Fill call below.
            Application.DoEvents();
            bs = new BindingSource();
            dt = new DataTable();
            try
            {

                string filtrRej = string.Empty;
                if (filtrDodatkowy != string.Empty)
                {
                    // The extra filter is a format string: {0} receives _JK and {1} receives
                    // _OkrSpr. Because it is then passed as an argument to the second
                    // String.Format, any braces in the result are not parsed again.
                    filtrRej = string.Format(filtrDodatkowy, _JK, _OkrSpr);
                }
                // Placeholders: {0} is the business unit, {1} the register number, {2} an optional
                // extra condition that depends on the period mode, {3} the additional filter.
                string sql2 = @"
                    SELECT r.*,KS.Symbol AS OznKSeFSymbol, PP1=CASE WHEN PP=1 THEN 'TAK' ELSE 'NIE' END,
                    DataDostawy=IsNull(r.DataSprzedazy,r.DataWplywu),
                    Kontrahent=k.Nazwa_Firmy, k.NIP,
                    pow=CASE WHEN (UIDp Is Not Null) AND (NRejP Is Not Null) THEN convert(varchar(10),NRejP)+' <-'
                    WHEN (UIDp Is Null) AND (NRejP Is Not Null) THEN '-> '+convert(varchar(10),NRejP) ELSE '     ' END,
                    p.NrPaczki,NrDowodu=d.NrDow, d.UID AS UIDd, p.DataZatw,
                    TypJPKn=CASE WHEN (g.Typ=2) OR (g.Typ=3) OR  (g.Typ=5) OR (g.Typ=8)  
                    THEN (CASE WHEN r.TypJPk=1 THEN 'RO'  WHEN r.TypJPk=2 THEN 'WEW'  WHEN r.TypJPk=3 THEN 'FP' ELSE '' END)
                    ELSE (CASE WHEN r.TypJPk=1 THEN 'MK'  WHEN r.TypJPk=2 THEN 'VAT_RR'  WHEN r.TypJPk=3 THEN 'WEW' ELSE '' END)
                    END
                    FROM fktRejestr r
                    LEFT JOIN  [dbo].[Fn_OznKSeF]() KS ON r.OznKSeF=KS.ID
                    LEFT OUTER JOIN fksWykazRej w ON r.NRej=w.NRej
                    LEFT OUTER JOIN fksGrupyRej g ON w.GRej = g.GRej
                    LEFT OUTER JOIN tblKlienci k ON r.IDKontrahenta=k.IDOdbiorcy
                    LEFT OUTER JOIN fktDowodyKs d ON r.UID=d.UID_fktRejestr 
                    lEFT OUTER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
                    WHERE (r.JK={0}) AND (r.Nrej={1}) {2} {3}
                    ORDER BY r.DataWystawienia DESC";
                // In mode 0, only rows with an empty or null VatOkrSpr are kept. In mode 1, no
                // period condition is added. Any other value keeps only rows whose VatOkrSpr
                // equals @OkrSpr.
                switch (_wOkr)
                {
                    case 0:
                        sql2 = String.Format(sql2, _JK, _NRej, "  AND (len(IsNull(r.VatOkrSpr,''))=0) ", filtrRej);
                        break;
                    case 1:
                        sql2 = String.Format(sql2, _JK, _NRej, "", filtrRej);
                        break;
                    default:
                        sql2 = String.Format(sql2, _JK, _NRej, " AND (r.VatOkrSpr=@OkrSpr)", filtrRej);
                        break;
                }
                var sqlCmd = new Microsoft.Data.SqlClient.SqlCommand(sql2, CommonInfo.Conn);
                // The parameter is always added, even when the chosen mode does not reference it;
                // a null period is sent as an empty string so the parameter always carries a
                // value.
                sqlCmd.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? string.Empty);
                // CommandTimeout is in seconds, so a long-running register query is allowed up to
                // 3000 s.
                sqlCmd.CommandTimeout = 3000;
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(sqlCmd);
                // AddWithKey brings key information from the source into dt when it is filled.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is configured. It removes a row by its UID, taking the
                // value from the row's UID column through SourceColumn.
                var cb = new Microsoft.Data.SqlClient.SqlCommand("DELETE FROM fktRejestr WHERE UID=@UID", CommonInfo.Conn);
                var colname = "UID";
                cb.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + colname, SqlDbType.UniqueIdentifier));
                cb.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + colname].SourceColumn = colname;
                da.DeleteCommand = cb;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException SQLex)
            {
                // A SQL error leaves dt empty but still bound, so the form shows an empty grid
                // instead of stale data.
                MessageBox.Show(SQLex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            fm.Close();
            // The form is re-enabled here on every path, including after a SQL error.
            this.Enabled = true;
            //aplikowanie filtrów po wczytaniu danych
            if (!String.IsNullOrEmpty(filterString))
            {
                bs.Filter = filterString;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;
            if (column != null)
            {
                // A previous SortOrder of None is mapped to Descending.
                dgMain.Sort(column, order == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            if (UIDp != Guid.Empty)
            {
                // Find returns -1 when the UID is not in the loaded, filtered rows; the position
                // then stays at the first row.
                int f = bs.Find("UID", UIDp);
                if (f >= 0)
                {
                    bs.Position = f;
                }
            }
            btnFilter.Checked = !String.IsNullOrEmpty(filterString);
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
            // The handler is attached only after binding and positioning, so the setup steps do
            // not raise it. Because bs is a new object on each call, it holds only this one
            // subscription; the direct call then fills lblSkad for the starting row.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }


        /// <summary>
        /// Mirrors the current row's "Skopiowane" value into lblSkad. With no current row the label
        /// is cleared, and a DBNull value is shown as an empty string by Convert.ToString.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblSkad.Text = "";
            if (bs.Current != null)
            {
                lblSkad.Text = Convert.ToString(((DataRowView)bs.Current)["Skopiowane"]);
            }
        }

        /// <summary>
        /// Commits any in-grid edit and sends dt's pending changes through the adapter that
        /// LoadData set up. Errors are only shown. The data is reloaded in every case, keeping the
        /// filter and returning to UIDp.
        /// </summary>
        public void SaveData(Guid UIDp)
        {
            if (this.Validate())
            {
                    try
                    {
                        // EndEdit pushes the row being edited into dt, so Update sees it.
                        bs.EndEdit();
                        da.Update(dt);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            }
            // Runs even when Validate fails or Update throws, so the grid always shows what the
            // database holds.
            LoadData(UIDp, true);
        }
        #region zarządzanie widocznością kolumn w Gridzie
        /// <summary>
        /// Builds one checkable menu item for each listed grid column and applies the saved
        /// visibility. columns2hide is a ';'-terminated list of column names taken from the
        /// settings.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] colName = new string[] { "dgcPP1", "dgcFaktura", "dgcIDKontrahenta", "dgcKontrahent", "dgcNIP", "dgcDataWystawienia", "dgcDataDostawy", "dgcKwota", "dgcKwotaW", "dgcIDWaluty",
                "dgcTerminZaplaty", "dgcSposobZaplaty", "dgcKosztyM", "dgcClo", "dgcPodatekI", "dgcAkcyza", "dgcMP",
                "dgcPow", "dgcTyp", "dgcFakturaK", "dgcDataOdK", "dgcDataDoK", "dgcDataWystawieniaK", "dgcDataSprzedazyK", "dgcW2",
                    "dgcTypZw", "dgcOpisZw", "dgcNRej", "dgcPow", "dgcVatOkrSpr", "dgcNrPaczki", "dgcNrDowodu", "dgcAktualizacja", "dgcUzytkownik"};

            for (int i = 0; i < colName.Length; i++)
            {
                ToolStripMenuItem tsmItmTX = new ToolStripMenuItem();
                tsmItmTX.Name = "dgmitm" + colName[i];
                tsmItmTX.Tag = colName[i];
                tsmItmTX.Text = dgMain.Columns[colName[i]].HeaderText;
                tsmItmTX.CheckOnClick = true;
                // Prefixing both sides with ';' matches whole names only. With columns2hide
                // "dgcNIP;dgcKwota;", the text ";dgcNIP;dgcKwota;" contains ";dgcKwota;", so
                // dgcKwota is hidden, but it does not contain ";dgcKwotaW;", so dgcKwotaW stays
                // visible.
                if ((";" + columns2hide).Contains(";" + colName[i] + ";"))
                {
                    tsmItmTX.Checked = false;
                    dgMain.Columns[colName[i]].Visible = false;
                }
                else
                {
                    tsmItmTX.Checked = true;
                    dgMain.Columns[colName[i]].Visible = true;
                }
                tsmItmTX.Click += new EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsmItmTX);
            }
        }
        /// <summary>
        /// Applies the clicked item's new check state to its column, then rebuilds the whole hidden
        /// list from every unchecked item and saves it. The setting therefore always matches the
        /// menu, not just the last click.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder sb = new StringBuilder();
            foreach (ToolStripMenuItem mi in btnGridSetting.DropDownItems)
            {
                if (!mi.Checked)
                    sb.Append(((string)mi.Tag) + ";");
            }
            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }

        #endregion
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
        private void btnPrintZS_Click(object sender, EventArgs e)
        {
            PrintItZS();
        }
        private void btnPrintZZ_Click(object sender, EventArgs e)
        {
            PrintItZZ();
        }
        private void btnPrintSS_Click(object sender, EventArgs e)
        {
            PrintItSS();
        }

        private void btnPrintSZ_Click(object sender, EventArgs e)
        {
            PrintItSZ();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private static void Dowody()
        {
        }

        //*********************************key commands******************
        #region Form Events
        private void F_RejestryVAT_Load(object sender, System.EventArgs e)
        {
            Slowniki();
        }

        private void F_RejestryVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            Form spoz = CommonInfo.FindFormOpen("F_SekretariatPoz");
            if (spoz != null)
                spoz.Close();
        }
        private void F_RejestryVAT_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Blokady();
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Keys found in Parametry.accelHash are mapped to form actions and always marked handled,
        /// even for enum values not listed in the switch. Otherwise, only Enter (which calls
        /// Dowody) and Escape (which closes the form) are consumed.
        /// </summary>
        private void F_RejestryVAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Check if the key pressed is any of the AcceleratorKeys listed in the Accelerators enum. 
            AcceleratorKey accelKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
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
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Dowody();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// On a right click over a data cell, that cell becomes current first, so context-menu
        /// actions that read bs.Current act on the clicked row. Header clicks have index -1 and
        /// only open the menu.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //upewnij się, że wybierane jest prawy przycisk myszy
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //jeżeli kliknięto komórkę, to niech ona stanie się aktywna
                if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
                {
                    //dane wskazanej komórki
                    DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    this.dgMain.CurrentCell = cell;
                }
                //pobranie położenia na ekranie
                var p = dgMain.PointToClient(System.Windows.Forms.Cursor.Position);
                cmsOpcje.Show(dgMain, p);
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reloads to changes made while the combo has focus;
            // selection changes assigned in code while focus is elsewhere do not start Nalicz.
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

        private void cbWykazRej_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWykazRej.Focused)
            {
                Nalicz();
                
            }
        }

        private void xOkr_Leave(object sender, EventArgs e)
        {
            // Runs on every leave; Nalicz itself decides whether anything changed and a reload is
            // needed.
            Nalicz();
        }

        /// <summary>
        /// Reads the unit, period, register and period mode from the controls, and adjusts the
        /// period and grid columns. It reloads when any of these differs from the stored state, or
        /// when Zawsze is true. Example: with the unit, register and mode unchanged and a new
        /// period in mode 2, the lookup below fills _RokObr, the final check sees _OkrSpr != wynik,
        /// and the data is reloaded.
        /// </summary>
        private void Nalicz(bool Zawsze = false)
        {
            string wynik = (string)cbOkres.SelectedValue;
            // Unboxing requires SelectedValue to hold a short; a different boxed type throws
            // InvalidCastException.
            short wynikJed = (short)cbJedn.SelectedValue;
            int nrej = -1;
            byte wOkr = 2;/*wszystkie*/
            Boolean kolNetto = true;
            if (cbWykazRej.SelectedItem == null)
            {
                nrej = -1;
            }
            else
            {
                nrej = (int)cbWykazRej.SelectedValue;
            }
            if (xP.Checked)
            {
                wOkr = 0;
            }
            else if (xW.Checked)
            {
                wOkr = 1;

            }
            if (_OkrSpr != wynik)
            {//sprawdzamy czy mamy w bazie pasujący do okresu sprawozdawczego okres rozliczeniowy
                // Finds the tblOkresySpraw symbol whose DataOd..DataDo range contains the end date
                // (DataDo) of the selected fksOkresySpraw period; this result becomes _RokObr.
                DataTable dts = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", wynik?.Replace("'", "''")), false, null);
                if (dts.Rows.Count != 0)
                {
                    _RokObr = (string)dts.Rows[0]["Symbol"];
                }
                else
                {//okres sprawozdawczy po wybraniu sie zmienia, ale nie wchodzi wynik ponizszego ifa, bo _wOkr jest dwojką - wszystkie = nie zmieniamy wtedy _OkrSpr
                    //Muszę to przywrócić wedle oryginalnych wyborów przez użytkownika
                    wynik = _OkrSpr;
                    // With no matching range, both wynik and the combo fall back to the stored
                    // period, so the later comparison sees no period change.
                    cbOkres.SelectedValue = _OkrSpr;
                }
            }
            // In modes 0 and 1, LoadData adds no VatOkrSpr = @OkrSpr condition. So when the mode
            // is unchanged, the new period is stored here and does not by itself trigger the
            // reload below.
            if (_wOkr == wOkr && wOkr < 2) _OkrSpr = wynik;//wOkr=2=wszystkie - ignorujemy okres sprawozdawczy
            
            if (_NRej != nrej)
            {
                // Looks up the group Typ of the chosen register. For nrej -1 no row is returned,
                // and headers and columns stay as they are.
                DataTable dts = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT g.Typ FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej  
                            WHERE r.NRej={0}", nrej), false, null);
                if (dts.Rows.Count != 0)
                {
                    short typ = (short)dts.Rows[0]["Typ"];
                    // Headers are reset and rebuilt only when the register type actually changes.
                    // Each change starts from the default captions with the four extra cost
                    // columns hidden.
                    if (_TypR != typ)
                    {//zmieniamy nagłówki
                        _TypR = typ;
                        dgMain.Columns["dgcFaktura"].HeaderText = "Faktura";
                        dgMain.Columns["dgcDataWystawienia"].HeaderText = "Data wystawienia";
                        dgMain.Columns["dgcDataDostawy"].HeaderText = "Data dostawy /usługi";
                        dgMain.Columns["dgcKosztyM"].Visible = false;
                        dgMain.Columns["dgcClo"].Visible = false;
                        dgMain.Columns["dgcPodatekI"].Visible = false;
                        dgMain.Columns["dgcAkcyza"].Visible = false;

                        // Types 1 and 4 reuse the same four cost columns under different captions.
                        // Types 0 and 5, and any type not listed, clear kolNetto. Types 1, 4, 6
                        // and 7 keep it true.
                        switch (_TypR)
                        {
                            case 0:
                            case 5:
                                dgMain.Columns["dgcDataDostawy"].HeaderText = "Data wpływu";
                                kolNetto = false;
                                break;
                            case 1:
                                dgMain.Columns["dgcFaktura"].HeaderText = "Nr odprawy celnej";
                                dgMain.Columns["dgcDataWystawienia"].HeaderText = "Data odprawy celnej";
                                dgMain.Columns["dgcDataDostawy"].HeaderText = "Data wpływu";
                                dgMain.Columns["dgcKosztyM"].HeaderText = "Koszty manipulacyjne";
                                dgMain.Columns["dgcClo"].HeaderText = "Cło";
                                dgMain.Columns["dgcPodatekI"].HeaderText = "Podatek importowy";
                                dgMain.Columns["dgcAkcyza"].HeaderText = "Akcyza";
                                dgMain.Columns["dgcKosztyM"].Visible = true;
                                dgMain.Columns["dgcClo"].Visible = true;
                                dgMain.Columns["dgcPodatekI"].Visible = true;
                                dgMain.Columns["dgcAkcyza"].Visible = true;
                                break;
                            case 4:
                                dgMain.Columns["dgcDataDostawy"].HeaderText = "Data wpływu";
                                dgMain.Columns["dgcKosztyM"].HeaderText = "Koszty ubezpieczenia";
                                dgMain.Columns["dgcClo"].HeaderText = "Koszty transportu";
                                dgMain.Columns["dgcPodatekI"].HeaderText = "Koszty opakowania";
                                dgMain.Columns["dgcAkcyza"].HeaderText = "Pozostałe koszty";
                                dgMain.Columns["dgcKosztyM"].Visible = true;
                                dgMain.Columns["dgcClo"].Visible = true;
                                dgMain.Columns["dgcPodatekI"].Visible = true;
                                dgMain.Columns["dgcAkcyza"].Visible = true;
                                break;
                            case 6:
                            case 7:
                                dgMain.Columns["dgcDataDostawy"].HeaderText = "Data nabycia";
                                break;
                            default: kolNetto = false; break;
                        }
                        // Column indices are positional, so they depend on the designer's column
                        // order. When true, columns 34–58 are hidden, 60 is shown, and 59 and 61
                        // are hidden. When false, 34–57 are shown, 58 is hidden (after the loop
                        // had shown it), 59 is shown, 60 is hidden, and 61 keeps its state.
                        if (kolNetto)
                        {
                            for (int i = 34; i <= 58; i++)
                            {
                                dgMain.Columns[i].Visible = false;
                            }
                            dgMain.Columns[60].Visible = true;
                            dgMain.Columns[61].Visible = false;
                            dgMain.Columns[59].Visible = false;
                        }
                        else
                        {
                            for (int i = 34; i <= 58; i++)
                            {
                                dgMain.Columns[i].Visible = true;
                            }
                            dgMain.Columns[58].Visible = false;
                            dgMain.Columns[59].Visible = true;
                            dgMain.Columns[60].Visible = false;
                        }
                    }
                }
            }
            // Every new value is stored before LoadData, because LoadData builds its query from
            // these fields, not from the controls.
            if ((_JK != wynikJed) || (_OkrSpr != wynik) || (_NRej != nrej) || (_wOkr != wOkr) || Zawsze)
            {
                _OkrSpr = wynik;
                _JK = wynikJed;
                _NRej = nrej;
                _wOkr = wOkr;
                Blokady();
                LoadData(Guid.Empty, true);
            }
        }

        private void cmsOpcje_PodwF_Click(object sender, EventArgs e)
        {
            RejestryPow();
        }

        private void cmsOpcje_Kopia_Click(object sender, EventArgs e)
        {
            KopiujRejestr();
        }

        private void cmsOpcje_OkrDataZapl_Click(object sender, EventArgs e)
        {
            OkrDataZapl();
        }

        private void cmsOpcje_KorF_Click(object sender, EventArgs e)
        {
            KorDoFakt();
        }

        private void cmsOpcje_DowKsN_Click_1(object sender, EventArgs e)
        {
        }

        private void cmsOpcje_Dow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reuses an open F_RejestryPow found by name and passes it the current unit and _RokObr
        /// through Ustaw. Otherwise it creates one as an MDI child of the same parent; either way
        /// the form is brought forward.
        /// </summary>
        private void RejestryPow()
        {
            var pow = (F_RejestryPow)CommonInfo.FindFormOpen("F_RejestryPow");
            if (pow == null)
            {
                pow = new F_RejestryPow(_JK, _RokObr);
                pow.MdiParent = MdiParent;
                pow.Show();
            }
            else
            {
                pow.Ustaw(_JK, _RokObr);
            }
            pow.BringToFront();
        }

        /// <summary>
        /// Opens the modal copy dialog for the current row's UID. It exits early when the rights
        /// check returns true, when there is no current row, or when Blokada is set. No reload
        /// follows the dialog here.
        /// </summary>
        private void KopiujRejestr()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }
            Guid uidKor= Guid.Empty;
            if (bs.Current != null)
            {
                uidKor = (Guid)((DataRowView)bs.Current)["UID"];
                if (Blokada) return;
                using (var fltr = new F_RejestrVAT_kopia(uidKor))
                {
                    fltr.ShowDialog();
                }
            }

        }
        private void OkrDataZapl()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }
            if (Blokada) return;
            if (bs.Current == null) return;
            // Reads the register's settings by the combo's SelectedIndex, so the combo rows must
            // follow dtWykazRej's row order.
            bool wyliczac = (bool)dtWykazRej.Rows[cbWykazRej.SelectedIndex]["VatZapl"];
            short typRejestru = 0;
            string gRej = (string)dtWykazRej.Rows[cbWykazRej.SelectedIndex]["GRej"];
            DataTable dts = CommonInfo.OpenSQLDataTable(string.Format("select Typ from fksGrupyRej where GRej='{0}'", gRej?.Replace("'", "''")), false, null);
            if (dts.Rows.Count != 0)
            {
                typRejestru = (short)dts.Rows[0]["Typ"];
            }
            // The stored procedure runs only when VatZapl is set for the register and its group
            // Typ is 1, 3, 5 or 8; for any other combination nothing happens.
            if (wyliczac && (typRejestru == 1 || typRejestru == 3 || typRejestru == 5 || typRejestru == 8))
            {
                if (cbOkres.Text.Length > 0)
                {
                    // {2} appears twice, so _OkrSpr, with apostrophes doubled, fills both quoted
                    // arguments after the register number and unit.
                    string sql = "EXEC fk_RejestrOkrSpr_WgZaplat {0},{1},'{2}','{2}'";
                    CommonInfo.ExecuteNonQuerySQL(string.Format(sql, _NRej, _JK, _OkrSpr?.Replace("'", "''"), _RokObr));
                    RefreshIt();
                }
            }
        }

        /// <summary>
        /// Like RejestryPow, this reuses or creates the F_RejstryKorFakt MDI form, but passes the
        /// current row's UID. With no current row it does nothing.
        /// </summary>
        private void KorDoFakt()
        {
            var UIDKor = Guid.Empty;
            if (bs.Current != null)
            {
                UIDKor = (Guid)((DataRowView)bs.Current)["UID"];
                var kor = (F_RejstryKorFakt)CommonInfo.FindFormOpen("F_RejstryKorFakt");
                if (kor == null)
                {
                    kor = new F_RejstryKorFakt(UIDKor);
                    kor.MdiParent = MdiParent;
                    kor.Show();
                }
                else
                {
                    kor.Ustaw(UIDKor);
                }
                kor.BringToFront();

            }

        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colors the PP1 cell red when it holds "TAK", which the query produces for PP=1. The
            // DBNull check comes first, because the string cast would fail on a null value.
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null && e.ColumnIndex == dgMain.Columns["dgcPP1"].Index)
                if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["PP1"] != DBNull.Value)
                {
                    if ((string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["PP1"] == "TAK")
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                }
        }

        private void F_RejestryVAT_Activated(object sender, EventArgs e)
        {
            // _Odsw is a one-shot flag: it is cleared before RefreshIt, so the next activation
            // does not refresh again unless the flag is set once more.
            if (_Odsw)
            {
                _Odsw = false;
                RefreshIt();
            }
        }

        /// <summary>
        /// Lets the user set a new VatOkrSpr value on every selected grid row at once, through the
        /// F_ZamienPole dialog. It runs only when the rights check returns false, a current row
        /// exists and full rows are selected.
        /// </summary>
        private void cmsOpcje_ZamienWartosciWPolu_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }
            if (bs.Current != null && ((DataGridView)dgMain).SelectedRows.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Czy zmienić wartość wskazanego pola wybranych pozycji rejestru?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Guid UIDKor = (Guid)((DataRowView)bs.Current)["UID"];
                    List<TorsaTec.Dialogs.F_ZamienPole.OpisPola> opis = new List<TorsaTec.Dialogs.F_ZamienPole.OpisPola>();
                    TorsaTec.Dialogs.F_ZamienPole.OpisPola o = new TorsaTec.Dialogs.F_ZamienPole.OpisPola();

                    o.NazwaPrzyjazna = "Okr. spr. VAT";
                    o.NazwaWBazie = "VatOkrSpr";
                    o.Typ = "S";
                    o.PoleMozeBycPuste = false;
                    // The allowed length is taken from dt's VatOkrSpr column, as filled by
                    // LoadData.
                    o.Rozmiar = (int)dt.Columns["VatOkrSpr"].MaxLength;
                    o.ListaWartosci = new TorsaTec.Dialogs.F_ZamienPole.OpisPola.TListaWartosci();
                    o.ListaWartosci.PoleWyswietlane = "Symbol";
                    o.ListaWartosci.PoleZwracane = "Symbol";
                    o.ListaWartosci.SQL = "SELECT Symbol FROM fksOkresySpraw Order by DataDo DESC";
                    opis.Add(o);

                    using (TorsaTec.Dialogs.F_ZamienPole fz = new TorsaTec.Dialogs.F_ZamienPole(opis))
                    {
                        if (fz.ShowDialog() == DialogResult.OK)
                        {
                            // Builds "column = value". For a field whose Typ is not "N", the value
                            // is quoted with apostrophes doubled: for example, a value AB'C gives
                            // VatOkrSpr = 'AB''C'.
                            var kw = string.Format("{0} = {1}",
                                 fz.SelectedField.NazwaWBazie, fz.SelectedField.Typ.Equals("N", StringComparison.CurrentCultureIgnoreCase) ? fz.SelectedField.NowaWartosc : "'" + (Convert.ToString(fz.SelectedField.NowaWartosc) ?? string.Empty).Replace("'", "''") + "'");
                            // One UPDATE is sent per selected row, keyed by that row's UID. The
                            // reload afterwards returns to the row that was current when the
                            // dialog opened.
                            for (int i = 0; i < ((DataGridView)dgMain).SelectedRows.Count; i++)
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktRejestr SET {0} where UID='{1}'", kw, (Guid)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UID"]));
                            }
                            LoadData(UIDKor, true);
                        }
                    }
                }
            }
            else
            {
                // The hint appears only when no rows are selected; with rows selected but no
                // current row, nothing is shown.
                if (((DataGridView)dgMain).SelectedRows.Count == 0)
                {
                    MessageBox.Show("Zaznacz wybrane wiersze klikając na selektor wiersza z lewej strony", "Uwaga");
                }
            }
        }

        /// <summary>
        /// Refreshes menu item states as the context menu opens. SprawdzWKAS is enabled only for
        /// register Typ 0. Both KSeF items are enabled only when the current row has an
        /// ID_Deklaracji. With no current row, the KSeF items keep their previous state.
        /// </summary>
        private void cmsOpcje_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbWykazRej.SelectedItem != null)
            {
                var typ = Convert.ToInt16(((System.Data.DataRowView)cbWykazRej.SelectedItem)["Typ"]);
                cmsOpcje_SprawdzWKAS.Enabled = typ == 0;
                
            }
            if (bs.Current != null)
            {
                cmsOpcje_PokazWizualizacjęKSeF.Enabled = (((System.Data.DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value);
                cmsOpcje_PokazXMLKseF.Enabled = (((System.Data.DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value);
            }

        }
    }
}
