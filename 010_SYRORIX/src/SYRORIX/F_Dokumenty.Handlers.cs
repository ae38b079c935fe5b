/*
 * Event handlers and actions for a two-grid form. dgMain, bound to bs, lists documents, and
 * dgDetail, bound to bsDetail, lists the entries of the current document. Toolbar buttons,
 * context-menu items, double-clicks and accelerator keys all lead to the same methods, such as
 * AddStandard, Edit, DeleteIt, RefreshIt and PrintIt. Flags like _Odsw, _Ustaw2, fokusdgMain and
 * _UIDdsS are set elsewhere and read here, mostly in Activated, to decide whether to reload and
 * which grid gets focus. WnMa fills bsWnMa with one row of totals, and Shown binds the sum labels
 * to that row. The copy actions share one sequence: a rights and lock check, a modal dialog, then
 * on OK a refresh, Zmiany and a jump to the last entry.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using sellaVex;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_Dokumenty : Form
    {
        /// <summary>
        /// Runs one aggregate query over the entries of document _UIDd, joined to fktPlanKont, and
        /// exposes the single result row through bsWnMa. Example: an entry with Strona=1 and Kwota
        /// 100 on an account with Sprawozd=0, plus an entry with Strona=0 and Kwota 40 on an
        /// account with Sprawozd=1, gives Wn=100, Ma=40, Saldo=60, WnB=100, SaldoB=100, MaP=40 and
        /// SaldoP=-40. SQL SUM over no rows yields NULL, so a document with no entries gives DBNull
        /// in every column.
        /// </summary>
        private void WnMa()
        {
            // A new table is created on each call, so the labels bound to bsWnMa show only the
            // latest result and never rows left from an earlier load.
            dtWnMa = new DataTable();
            try
            {
                // kwOE works per entry. An entry with a non-empty OE contributes the sum of its
                // linked fktRozks_JN_OE amounts, or its own Kwota when that sum is null or zero.
                // Entries without OE add nothing. jestOE adds 2 for each entry whose account has
                // ObiektEwid=1. kw9 sums both sides for accounts whose number starts with '9'.
                var comm = new SqlCommand($@"SELECT Wn=SUM(CASE WHEN(ds.Strona=1) THEN ds.Kwota ELSE 0 END),
	            Ma=SUM(CASE WHEN(ds.Strona=0) THEN ds.Kwota ELSE 0 END),
	            Saldo=SUM(CASE WHEN(ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END),
	            WnB=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=0) THEN ds.Kwota ELSE 0 END),
	            MaB=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=0) THEN ds.Kwota ELSE 0 END),
	            SaldoB=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=0) THEN ds.Kwota
			      WHEN(ds.Strona=0) AND (k.Sprawozd=0) THEN -ds.Kwota  ELSE 0 END),
	            WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	            MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	            SaldoP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota
			      WHEN(ds.Strona=0) AND (k.Sprawozd=1) THEN -ds.Kwota  ELSE 0 END),
	            kw9=SUM(CASE WHEN Substring(k.Konto,1,1)='9' then ds.Kwota ELSE 0 END),
	            kwOE=(SELECT kwOE=SUM(CASE WHEN IsNull(a.KwotaOE,0)=0 THEN a.Kwota ELSE a.KwotaOE END)
	                FROM
	                (SELECT Kwota=CASE WHEN len(IsNull(ds.OE,''))>0 THEN ds.Kwota ELSE Null END, KwotaOE=SUM(oe.Kwota)
	                FROM fktDowodyKsSzcz ds 
	                LEFT OUTER JOIN fktRozks_JN_OE oe
	                ON oe.UID_fktDowodyKsSzcz=ds.UID
	                WHERE (ds.UID_fktDowodyKs = '{_UIDd}')
	                GROUP BY ds.UID, CASE WHEN len(IsNull(ds.OE,''))>0 THEN ds.Kwota ELSE Null END) a),	
                jestOE=SUM(CASE WHEN k.ObiektEwid=1 THEN 2 ELSE 0 END)
                FROM fktDowodyKsSzcz ds     
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE (ds.UID_fktDowodyKs = '{_UIDd}')", CommonInfo.Conn);

                daWnMa = new SqlDataAdapter(comm);
                daWnMa.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                daWnMa.Fill(dtWnMa);
                // The data source is assigned only after Fill succeeds. If the query throws,
                // bsWnMa keeps whatever table it held before.
                bsWnMa.DataSource = dtWnMa;
            }
            catch (Exception e)
            {
                // Errors are shown in a message box and swallowed, so callers carry on with the
                // old or empty totals.
                MsgBox.Show(e.Message);
            }
        }

        // dekrety
        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            // The label is cleared first so it stays blank when no entry is current.
            lblKonto.Text = "";

            if (bsDetail.Current != null)
            {
                // Convert.ToString turns DBNull into an empty string, so an entry with no account
                // name still shows "konto - ".
                lblKonto.Text = Convert.ToString(((DataRowView)bsDetail.Current)["Konto"])
                    + " - " + Convert.ToString(((DataRowView)bsDetail.Current)["NazwaKonta"]);
            }
        }

        private void SearchIt()
        {
            Form frm;

            // The search window opens only when this rights check returns true. Only one instance
            // is kept: an already open window is just brought forward, and it is not given the
            // current _JK or _OkrSpr.
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                frm = CommonInfo.FindFormOpen("F_WyszukiwanieDekr");

                if (frm == null)
                {
                    frm = new F_WyszukiwanieDekr(_JK, _OkrSpr);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        private void FilterIt()
        {
            // The filter dialog offers four columns of the document list, and "Treść dekretu" is
            // preselected.
            F_FilterBuilderForm frm = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Typ", "Typ dowodu")
                .AddString("NrDow", "Nr dowodu")
                .AddString("Tresc1", "Treść dekretu")
                .AddString("Uzytkownik", "Użytkownik"));
            frm.DefaultField = "Treść dekretu";

            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);

            frm.ShowDialog();
            // The dialog result is not checked, so whatever GetFiter returns replaces the current
            // filter. The button's checked state then shows whether a filter is active.
            bs.Filter = frm.GetFiter();
            frm.Dispose();
            btnFilter.Checked = (bs.Filter != string.Empty);

            // Setting this flag makes later focus decisions in Activated and KeyDown favour the
            // document grid.
            fokusdgMain = true;
        }

        private void PrintIt()
        {
            if (bs.Current == null)
                return;

            fokusdgMain = true;

            // Any open print window is closed first, so only one report window exists at a time.
            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

            FRPrintingForm.F_PrintFR frmp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_DowKs);
            frmp.Text += "    dowód księgowy: " + (string)((DataRowView)bs.Current)["NrDow"];
            // The report is keyed by the UID of the current document, and its number is shown in
            // the window title.
            frmp.CurrGUID = (Guid)((DataRowView)bs.Current)["UID"];
            frmp.ReportFriendlyName = "WydrukDowoduKsiegowego";
            frmp.MdiParent = this.MdiParent;
            frmp.Show();
        }

        private void RefreshIt()
        {
            // The current document's UID is remembered so LoadData can go back to it. When no row
            // is current, Guid.Empty is passed instead.
            Guid currID = Guid.Empty;
            if (bs.Current != null)
                currID = (Guid)((DataRowView)bs.Current)["UID"];

            LoadData(currID, true);
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Dekrety dowodu: ";
            if (bs.Current != null)
            {
                lblDowod.Text += Convert.ToString(((DataRowView)bs.Current)["NrDow"]);
            }

            // Every change of the current document reloads the entry grid through LoadDetailData.
            LoadDetailData();
        }

        private void F_Dokumenty_Shown(object sender, EventArgs e)
        {
            // Settings are applied once with the store present before Shown. The store is then
            // replaced by one keyed by the form's Name, and it is applied again below.
            frmSettings.ApplySettings(this);

            frmSettings = new FormSettingStore(Name);
            // The default "1" means the checkbox starts checked when no value is saved.
            chTakP.Checked = (frmSettings.GetSettingValue("TakPoz", "1") == "1");
            // Only the value 1 sets chTresc. Any other or unparsable value leaves the checkbox in
            // its designer state and does not clear it.
            if ((int.TryParse(frmSettings.GetSettingValue("TrescI", "1"), out int i) == true && i == 1))
                chTresc.Checked = true;

            // Adding and deleting are disabled when the form is locked or when this rights check
            // returns true.
            if (_Blokada || CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }


            frmSettings.ApplySettings(this);

            if (TakBud)
            {
                // Column index 7 and the budget menu item are shown only when TakBud is set. The
                // index is fixed, so reordering the grid's columns changes which column appears.
                dgDetail.Columns[7].Visible = true;
                cmsOpcje_B.Visible = true;
            }


            Ustawienia();
            UstawDostepDoDodawaniaZKSeF();

            // Data is loaded before the label bindings are added, so WnMa has already supplied
            // bsWnMa when the bindings attach. Shown runs once per form, so the bindings are not
            // duplicated.
            LoadData(_UIDd, false);
            dgMain.Focus();
            fokusdgMain = true;

            // DataSourceUpdateMode.Never makes these labels display-only, and "N2" formats each
            // sum with two decimals.
            SwnB.DataBindings.Add("Text", bsWnMa, "WnB", true, DataSourceUpdateMode.Never, null, "N2");
            SmaB.DataBindings.Add("Text", bsWnMa, "MaB", true, DataSourceUpdateMode.Never, null, "N2");
            SwnP.DataBindings.Add("Text", bsWnMa, "WnP", true, DataSourceUpdateMode.Never, null, "N2");
            SmaP.DataBindings.Add("Text", bsWnMa, "MaP", true, DataSourceUpdateMode.Never, null, "N2");
            SaldoB.DataBindings.Add("Text", bsWnMa, "SaldoB", true, DataSourceUpdateMode.Never, null, "N2");
            SaldoP.DataBindings.Add("Text", bsWnMa, "SaldoP", true, DataSourceUpdateMode.Never, null, "N2");

            // _UIDdsS names an entry to select once. Find returns -1 when the UID is absent, and
            // then the position stays unchanged. The field is cleared either way, so Activated
            // does not seek it again.
            if (_UIDdsS != Guid.Empty)
            {
                if (bsDetail.Count > 0)
                {
                    int Row = bsDetail.Find("UID", _UIDdsS);
                    if (Row >= 0)
                        bsDetail.Position = Row;
                }
                _UIDdsS = Guid.Empty;
            }
 
            // _Start is cleared only after the first load, bindings and positioning have finished.
            _Start = false;
        }

        private void F_Dokumenty_Activated(object sender, EventArgs e)
        {
            // _Odsw is a one-shot reload request and is reset before reloading. When a fixed
            // document _UIDd is set, that document is reloaded; otherwise RefreshIt reloads and
            // keeps the current row.
            if (_Odsw)
            {
                _Odsw = false;
                if (_UIDd != Guid.Empty)
                    LoadData(_UIDd, true);
                else
                    RefreshIt();
            }
            // _Ustaw2 is a one-shot request to focus the entry grid, which is honoured only when
            // documents exist.
            if (_Ustaw2)
            {
                _Ustaw2 = false;
                if (dgMain.Rows.Count > 0)
                    dgDetail.Focus();
                else
                    dgMain.Focus();
            }
            else
            {
                // Without that request, focus goes to the entry grid only when documents exist and
                // fokusdgMain is false. In every other case focus goes to the document grid.
                if (dgMain.Rows.Count > 0 && fokusdgMain == false)
                    dgDetail.Focus();
                else
                    dgMain.Focus();
            }

            // This is the same one-shot entry selection as in Shown. It runs after any reload
            // above, so it searches the fresh bsDetail.
            if (_UIDdsS != Guid.Empty)
            {
                if (bsDetail.Count > 0)
                {
                    int Row = bsDetail.Find("UID", _UIDdsS);
                    if (Row >= 0)
                        bsDetail.Position = Row;
                }
                _UIDdsS = Guid.Empty;
            }


            // JestKP runs on every activation, whether or not anything was reloaded.
            JestKP();
        }

        private void F_Dokumenty_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The two checkboxes are stored as "1" or "0", the same values Shown reads back.
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("TakPoz", chTakP.Checked ? "1" : "0");
            if (chTresc.Checked == true)
                frmSettings.SetSettingValue("TrescI", "1");
            else
                frmSettings.SetSettingValue("TrescI", "0");
        }

        private void F_Dokumenty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // The accelerator table maps key combinations to Accelerators actions. It is checked
            // before the fixed Enter, Escape and Ctrl/Alt keys, so a combination in the table
            // never reaches those branches.
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        // When neither grid has focus, a grid is chosen by the same rule Activated
                        // uses. The action then follows whichever grid actually got focus, and if
                        // neither did, nothing happens.
                        if (!dgMain.Focused && !dgDetail.Focused)
                            if (! fokusdgMain  && dgMain.Rows.Count > 0)
                                 dgDetail.Focus();
                            else
                                dgMain.Focus();
                        if (dgMain.Focused)
                        {
                            AddStandard();
                        }
                        else if(dgDetail.Focused)
                        {
                            // Inserting from the entry grid opens the entry dialog in add mode.
                            // The Edit case below calls the same method with false.
                            AddEdit1(true, false);
                        }
                        break;
                    case Accelerators.Edit:
                        if (!dgMain.Focused && !dgDetail.Focused)
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                                dgDetail.Focus();
                            else
                                dgMain.Focus();
                        if (dgMain.Focused)
                        {
                            Edit();
                        }
                        else if(dgDetail.Focused)
                        {
                            AddEdit1(false, false);
                        }
                        break;
                    case Accelerators.Search:
                        SearchIt();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        if (!dgMain.Focused && !dgDetail.Focused)
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                                dgDetail.Focus();
                            else
                                dgMain.Focus();
                        if (dgMain.Focused)
                        {
                            DeleteIt();
                        }
                        else if(dgDetail.Focused)
                        {
                            DeleteIt1();
                        }
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    default:
                        break;
                }
                // Handled is set for every key found in the table, including keys that map to no
                // action.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter always edits the current document, whichever grid has focus.
                Edit();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)    //AddEdit1
            {
                // Handled is not set here or in the two Alt branches below, so these keys still
                // pass on to the focused control.
                AddEdit1(true, true);
            }
            else if (e.KeyCode == Keys.L && e.Modifiers == Keys.Alt)        //OE9
            {
                OE9();
            }
            else if (e.KeyCode == Keys.P && e.Modifiers == Keys.Alt)        //KontoKP
            {
                KontoKP(false);
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header was double-clicked, and that is ignored.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgcRej.Index)
                {
                    Rejestr();
                }
                else if (e.ColumnIndex == dgcPow.Index)
                {
                    RejestrP();
                }
                else if (e.ColumnIndex == dgcWW.Index)
                {
                    RejestrW();
                }
                else if (e.ColumnIndex == dgcMag.Index || e.ColumnIndex == dgcSymbol.Index 
                    || e.ColumnIndex == dgcDokMag.Index || e.ColumnIndex == dgcDataWystDok.Index)
                {
                    // The four warehouse and sales columns open the linked document printout. Any
                    // other column edits the document.
                    DokMag();
                }
                else
                {
                    Edit();
                }
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // The grid takes focus on hover only when it has rows.
            if (bs.Count > 0)
                dgMain.Focus();
        }

        //wyszukuje i drukuje dokument magazynowy lub sprzedaży
        private void DokMag()
        {
            DataRowView row = (DataRowView)bs.Current;
            if (row != null)
            {
                // When both IDs are set, the sales document takes precedence because its branch is
                // tested first.
                if (row["ID_tblDokSprz"] != DBNull.Value || row["ID_tblDokMag"] != DBNull.Value)
                {
                    FRPrintingForm.F_PrintFR frmp = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                    // The open print window is closed before a new one is created, so only one
                    // report window exists at a time.
                    frmp?.Close();

                    if (row["ID_tblDokSprz"] != DBNull.Value)
                    {
                        // The sales document's Typ picks the report layout: "PPA" uses
                        // DokumentSprzP1 and any other type uses DokumentSprz1. When the lookup
                        // returns no row, DokumentSprz1 is used as well.
                        DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select Typ FROM tblDokSprz WHERE ID={0} ", (int)row["ID_tblDokSprz"]), false);
                        if (dt.Rows.Count > 0)
                        {
                            if ((string)dt.Rows[0]["Typ"] == "PPA")
                                frmp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprzP1);
                            else
                                frmp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                        }
                        else
                            frmp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);

                        frmp.Text += "    Dokument sprzedaży";
                        frmp.CurrID = (int)row["ID_tblDokSprz"];
                        frmp.ReportFriendlyName = "DokSprz";
                    }
                    else if (row["ID_tblDokMag"] != DBNull.Value)
                    {
                        frmp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentMag);
                        frmp.Text += "    Dokument magazynowy";
                        frmp.CurrID = (int)row["ID_tblDokMag"];
                        frmp.ReportFriendlyName = "DokMag";
                    }


                    frmp.MdiParent = this.MdiParent;
                    frmp.Show();
                }
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddStandard();
        }
        private void btnAddKSeF_Click(object sender, EventArgs e)
        {
            AddFromKSeF();
        }
        private void btnAddSekretariat_Click(object sender, EventArgs e)
        {
            AddFromSekretariat();
        }
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            // The add menu drops down on hover, but only while adding is enabled.
            if (btnAdd.Enabled)
                btnAdd.ShowDropDown();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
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
            fokusdgMain = true;
            // The document grid is exported with a semicolon as the field separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void cmsOpcje_Rej_Click(object sender, EventArgs e)
        {
            Rejestr();
        }

        private void cmsOpcje_RejP_Click(object sender, EventArgs e)
        {
            RejestrP();
        }
        private void cmsOpcje_WW_Click(object sender, EventArgs e)
        {
            RejestrW();
        }

        private void cmsOpcje_Zg45_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            // Only one F_Dowody45 window is kept: an open one is given the current unit, period
            // and _UID through Ustaw instead of being replaced.
            Form frm = CommonInfo.FindFormOpen("F_Dowody45");

            if (frm == null)
            {
                frm = new F_Dowody45(_JK, _OkrSpr, _UID, 0);
                frm.MdiParent = this.MdiParent;
                frm.Show(); //modalne okno 'ShowDialog();' a tu przy filtrowaniu nie odświeża danych w głównym oknie
            }
            else
            {
                ((F_Dowody45)frm).Ustaw(_JK, _OkrSpr, _UID, 0);
            }

            frm.BringToFront();
        }

        private void cmsOpcje_RezNum_Click(object sender, EventArgs e)
        {
            // The pattern match both checks for a current row and casts it, and it returns when
            // there is none.
            if (!(bs.Current is DataRowView row))
                return;

            string typ = (string)row["Typ"];

            // Single quotes are doubled in the two string values so they cannot end the SQL
            // literal. Only the first matching numbering record is opened, and nothing opens when
            // there is none.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(@"select * from fksNumeracjaDow 
                WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, _OkrSpr?.Replace("'", "''"), typ?.Replace("'", "''")), false, null);

            if (dt.Rows.Count != 0)
            {
                using (F_NumDow_Add f = new F_NumDow_Add((Guid)dt.Rows[0]["UID"], _JK, _OkrSpr))
                {
                    f.ShowDialog();
                }
            }

        }

        private void cmsOpcje_KopD_Click(object sender, EventArgs e)
        {
            // Copying is refused when this rights check returns true, and again below when the
            // form is locked.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (!_Blokada)
            {
                // With no current document, the copy dialog gets an empty source number.
                string NrOrg = string.Empty;
                if (bs.Current is DataRowView row)
                    NrOrg = (string)row["NrDow"];

                using (F_DowodyKopia frmk = new F_DowodyKopia(NrOrg, _RokObr, _OkrSpr, _JK, _UID))
                {
                    if (frmk.ShowDialog() == DialogResult.OK)
                    {
                        // The list is reloaded only when the copy is confirmed. Passing Guid.Empty
                        // as the row to restore gives no particular row to select.
                        LoadData(Guid.Empty, true);
                    }
                }
            }
        }
        private void cmsOpcje_DowKonta_Click(object sender, EventArgs e)
        {
            // Count is checked before the cast, so the current row is not null here.
            if (bs.Count == 0)
                return;

            DataRowView row = bs.Current as DataRowView;
            if (row["UID"] != DBNull.Value)
            {
                Guid currID = (Guid)row["UID"];

                Form frm = CommonInfo.FindFormOpen("F_PaczkaK");
                if (frm == null)
                {
                    // The batch window is opened for this batch and the current document. An
                    // already open one is re-targeted through Ustaw.
                    frm = new F_PaczkaK(_UID, currID);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                {
                    ((F_PaczkaK)frm).Ustaw(_UID, currID);
                }
                frm.BringToFront();
            }
        }

        private void cmsOpcje_DowKsN_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            Form frm = CommonInfo.FindFormOpen("F_DowodyN");

            if (frm == null)
            {
                // The 1 given here is also passed to Ustaw when an open window is reused. _UID is
                // passed only when the window is first created.
                frm = new F_DowodyN(_JK, _OkrSpr, _UID, 1);
                frm.MdiParent = this.MdiParent;
                frm.Show(); //modalne okno 'ShowDialog();' a tu przy filtrowaniu nie odświeża danych w głównym oknie
            }
            else
            {
                ((F_DowodyN)frm).Ustaw(_JK, _OkrSpr, 1);
            }

            frm.BringToFront();
        }

        private void cmsOpcje_WydrDok_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void cmsOpcje_HisZMianDekr_Click(object sender, EventArgs e)
        {
            if (bsDetail.Current != null)
            {
                DataRowView row = (DataRowView)bsDetail.Current;
                if (row["UID"] != DBNull.Value)
                {
                    Guid currID = (Guid)row["UID"];

                    // Any open history window is closed, so the new one shows only the current
                    // entry's history in fktDowodyKSSzcz.
                    CommonInfo.FindFormOpen("F_HistoriaZmian")?.Close();

                    new TorsaTec.F_HistoriaZmian("fktDowodyKSSzcz", currID, "Historia zmian dekretu") { MdiParent = this.MdiParent }.Show();
                }
            }
        }

        private void cmsOpcje_WydrDokP_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;

            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

            FRPrintingForm.F_PrintFR frmp = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_DowPa);
            // A current document is required, but the report covers the whole batch _UID and not
            // just that document.
            frmp.Text += "    dowódy księgowe z paczki: " + Convert.ToString(_NrPaczki);
            frmp.CurrGUID = _UID;
            frmp.ReportFriendlyName = "Wydruk dowodów księgowych z paczki";
            frmp.MdiParent = this.MdiParent;
            frmp.Show();
        }

        private void cmsOpcje_SaldoRK_Click(object sender, EventArgs e)
        {
            SaldoRK(false);
        }

        /// <summary>
        /// Adds an entry that evens out the current document's sums. Only entries on accounts with
        /// Sprawozd=0 are counted, and nothing happens unless at least one of them has Waluta=1.
        /// Example: Wn=500 and Ma=320 give an amount of 180 with Strona 0. Wn=200 and Ma=350 give
        /// 150 with Strona 1. Equal sums give 0, and no dialog opens.
        /// </summary>
        private void SaldoRK(bool wMiejscu)
        {
            if (bs.Current == null)
                return;

            DataRowView drwTmp = bs.Current as DataRowView;
            if (drwTmp["UID"] != DBNull.Value)
            {
                Guid currID = (Guid)drwTmp["UID"];
                // The WHERE on k.Sprawozd turns the left join into an inner one, so entries
                // without an account are not counted.
                DataTable wnma = CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT Jest=SUM(CASE WHEN k.Waluta=1 THEN 1 ELSE 0 END),
                Wn=SUM(CASE WHEN Strona=1 THEN Kwota ELSE 0 END),
	            Ma=SUM(CASE WHEN Strona=0 THEN Kwota ELSE 0 END)
                FROM fktDowodyKsSzcz ds
                LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE (ds.UID_fktDowodyKs='{0}') AND (k.Sprawozd=0)", currID), false);



                if (wnma.Rows.Count > 0)
                {
                    if (wnma.Rows[0]["Jest"] != DBNull.Value)
                    {
                        if (Convert.ToInt16(wnma.Rows[0]["Jest"]) > 0)
                        {
                            decimal Wn = 0;
                            decimal Ma = 0;
                            byte Strona = 0;

                            if (wnma.Rows[0]["Wn"] != DBNull.Value)
                                Wn = (decimal)(wnma.Rows[0]["Wn"]);
                            if (wnma.Rows[0]["Ma"] != DBNull.Value)
                                Ma = (decimal)(wnma.Rows[0]["Ma"]);
                            if (Wn > Ma)
                                Wn = Wn - Ma;
                            else if (Ma > Wn)
                            {
                                Wn = Ma - Wn;
                                Strona = 1;
                            }
                            else
                                Wn = 0;

                            if (Wn != 0)
                            {
                                long Lp = 0;

                                // The line number is taken from the current entry only in
                                // place-insertion mode with chTakP checked. It uses lpw, falls
                                // back to lp when lpw is missing or 0, and otherwise stays 0.
                                if (wMiejscu)
                                {
                                    DataRowView ByMiejscu = (DataRowView)bsDetail.Current;
                                    if(ByMiejscu != null)
                                    {
                                        if (chTakP.Checked)
                                        {
                                            if (ByMiejscu["lpw"] != DBNull.Value)
                                                Lp = (long)ByMiejscu["lpw"];
                                            if (Lp == 0 && ByMiejscu["lp"] != DBNull.Value)
                                                Lp = (long)ByMiejscu["lp"];
                                        }
                                    }
                                }

                                // The new entry's UID is created here so it can be kept in _UIDds
                                // after OK. Przenis5_4 runs before the refresh, and Zmiany runs
                                // after it.
                                Guid id = Guid.NewGuid();
                                using (F_Dekret_SaldoRK frmSaldo = new F_Dekret_SaldoRK(id, currID, Wn, Strona, Lp, _JK, _RokObr))
                                {
                                    if (frmSaldo.ShowDialog() == DialogResult.OK)
                                    {
                                        _UIDds = id;
                                        Przenis5_4();
                                        RefreshIt();
                                        Zmiany();
                                        dgMain.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void cmsOpcje_DokMag_Click(object sender, EventArgs e)
        {
            DokMag();
        }
        private void cmsOpcje_KD_Click(object sender, EventArgs e)
        {
            KopiowanieDekretow();
        }
        private void KopiowanieDekretow()
        {
            // Entry copying needs the rights check to return false, the form to be unlocked and a
            // fixed document _UIDd.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (_Blokada)
                return;

            if (_UIDd == Guid.Empty)
                return;

            using (F_Dekret_KD frmKD = new F_Dekret_KD(_UIDd))
            {
                if (frmKD.ShowDialog() == DialogResult.OK)
                {
                    RefreshIt();
                    Zmiany();

                    // After a successful copy, focus moves to the entry grid and the last row in
                    // bsDetail's current order is selected. When there are no documents, the
                    // document grid is focused instead.
                    if (dgMain.Rows.Count > 0)
                    {
                        dgDetail.Focus();
                        int ile = bsDetail.Count;
                        if (ile > 0)
                            bsDetail.Position = ile - 1;
                    }
                    else
                    {
                        dgMain.Focus();
                    }
                }
            }
        }

        private void cmsOpcje_KS_Click(object sender, EventArgs e)
        {
            KopiowanieDekretowS();
        }

        private void KopiowanieDekretowS()
        {
            // This follows the same guards and refresh sequence as KopiowanieDekretow, but opens
            // the F_Dekret_KS dialog.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (_Blokada)
                return;

            if (_UIDd == Guid.Empty)
                return;

            using (F_Dekret_KS frmKS = new F_Dekret_KS(_UIDd))
            {
                if (frmKS.ShowDialog() == DialogResult.OK)
                {
                    RefreshIt();
                    Zmiany();

                    // Selects the last entry so the focus ends at the end of the refreshed entry
                    // list.
                    if (dgMain.Rows.Count > 0)
                    {
                        dgDetail.Focus();
                        int ile = bsDetail.Count;
                        if (ile > 0)
                            bsDetail.Position = ile - 1;
                    }
                    else
                    {
                        dgMain.Focus();
                    }
                }
            }
        }

        private void cmsOpcje_ZT_Click(object sender, EventArgs e)
        {
            KopiowanieZT();
        }

        private void KopiowanieZT()
        {
            // This uses the same guards as the other copy actions, with the F_Dekret_ZT dialog for
            // the fixed document.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            if (_Blokada)
                return;

            if (_UIDd == Guid.Empty)
                return;

            using (F_Dekret_ZT frmZT = new F_Dekret_ZT(_UIDd))
            {
                if (frmZT.ShowDialog() == DialogResult.OK)
                {
                    RefreshIt();
                    Zmiany();

                    // On OK the focus and selection are handled as in the other copy actions: the
                    // last entry when documents exist, otherwise the document grid.
                    if (dgMain.Rows.Count > 0)
                    {
                        dgDetail.Focus();
                        int ile = bsDetail.Count;
                        if (ile > 0)
                            bsDetail.Position = ile - 1;
                    }
                    else
                    {
                        dgMain.Focus();
                    }
                }
            }
        }
    }
}
