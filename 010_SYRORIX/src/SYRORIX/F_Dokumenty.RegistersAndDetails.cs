/*
 * Drives the lower grid of the documents form, where bsDetail holds the lines of the document in
 * _UIDd, and the menu and button actions that act on those lines or on the whole document. Most
 * editing actions follow one pattern: they stop on the rights check, on _Blokada or on an empty
 * _UIDd, then open a modal dialog or run a stored procedure. On success they call RefreshIt and
 * Zmiany, often after Przenis5_4, and then put the cursor back on a detail row. The shared field
 * _UIDds is set or cleared before each RefreshIt, and fokusdgMain is set false by detail actions
 * and true by the transfer windows. Register dialogs reload the whole document with LoadData,
 * while cost and breakdown dialogs reload only the lines with LoadDetailData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using FRPrintingForm;


namespace SYRORIX
{
    public partial class F_Dokumenty
    {
        #region dgDetail
        /// <summary>
        /// Opens the F_Dekret_RK dialog for the current detail line; with no current line the
        /// handler does nothing.
        /// </summary>
        private void cmsOpcje_RK_Click(object sender, EventArgs e)
        {
            // A true result from LoginHasAppsRights with these arguments ends the handler, as it
            // does in the RS, 7 and 8 handlers.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (_Blokada == true) return;
            if (_UIDd == Guid.Empty) return;
            fokusdgMain = false;
            Guid _UID = Guid.NewGuid();
            Int64 lpw = 0;
            DataRowView drvw = (DataRowView)bsDetail.Current;
            if (drvw == null) return;
            _UID = (Guid)drvw["UID"];
            // With chTakP checked, the row number passed on is lpw, or lp when lpw is null or 0;
            // e.g. lpw null and lp 12 gives 12. Unchecked, lpw stays 0, and reselection by Lpw
            // below is skipped.
            if (drvw != null)
                if (chTakP.Checked)
                { if (drvw["lpw"] != DBNull.Value) lpw = (Int64)(drvw["lpw"]); if (lpw == 0) if (drvw["lp"] != DBNull.Value) lpw = (Int64)(drvw["lp"]); }
            using (F_Dekret_RK frm = new F_Dekret_RK(_UID, lpw))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // _UIDds is cleared before the refresh; the line is found again by its Lpw
                    // below instead.
                    _UIDds = Guid.Empty;
                    Przenis5_4();
                    RefreshIt();
                    Zmiany();
                    // While the main grid still has rows, focus returns to the detail grid and the
                    // line whose Lpw matches becomes current; Find gives -1 when that number no
                    // longer exists, leaving the position where the refresh put it.
                    if (dgMain.Rows.Count > 0)
                    {
                        dgDetail.Focus();
                        if (lpw > 0)
                        {
                            int row1 = bsDetail.Find("Lpw", lpw);
                            if (row1 >= 0)
                            {
                                bsDetail.Position = row1;
                                return;
                            }
                        }
                    }
                    else dgMain.Focus();
                }
            }

        }
        /// <summary>
        /// Same flow as the RK handler, but it opens F_Dekret_RS and does not call Przenis5_4 after
        /// the dialog.
        /// </summary>
        private void cmsOpcje_RS_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (_Blokada == true) return;
            if (_UIDd == Guid.Empty) return;
            fokusdgMain = false;
            Guid _UID = Guid.NewGuid();
            Int64 lpw = 0;
            DataRowView drvw = (DataRowView)bsDetail.Current;
            if (drvw == null) return;
            // A line with Fifo equal to 1 is refused with a message before any dialog opens; a
            // null Fifo is allowed.
            if (drvw["Fifo"] != DBNull.Value)
                if (Convert.ToByte(drvw["Fifo"]) == 1)
                { sellaVex.MsgBox.Show("Rozksięgowanie zabronione - konto FIFO", "Uwaga"); return; }
            _UID = (Guid)drvw["UID"];
            if (drvw != null)
                if (chTakP.Checked)
                { if (drvw["lpw"] != DBNull.Value) lpw = (Int64)(drvw["lpw"]); if (lpw == 0) if (drvw["lp"] != DBNull.Value) lpw = (Int64)(drvw["lp"]); }
            using (F_Dekret_RS frm = new F_Dekret_RS(_UID, lpw))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _UIDds = Guid.Empty;
                    RefreshIt();
                    Zmiany();
                    if (dgMain.Rows.Count > 0)
                    {
                        dgDetail.Focus();
                        if (lpw > 0)
                        {
                            int row1 = bsDetail.Find("Lpw", lpw);
                            if (row1 >= 0)
                            {
                                bsDetail.Position = row1;
                                return;
                            }
                        }
                    }
                    else dgMain.Focus();
                }
            }
        }
        /// <summary>
        /// Runs fk_wgKursuFifo_Zobow for the whole document _UIDd, passing the current line's row
        /// number only when chTakP is checked, 0 otherwise.
        /// </summary>
        private void cmsOpcje_7_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (_Blokada == true) return;
            if (_UIDd == Guid.Empty) return;
            fokusdgMain = false;
            if (bsDetail.Count == 0) return;
            Int64 lpw = 0;
            DataRowView drvw = (DataRowView)bsDetail.Current;
            if (drvw != null)
                if (chTakP.Checked)
                { if (drvw["lpw"] != DBNull.Value) lpw = (Int64)(drvw["lpw"]); if (lpw == 0) if (drvw["lp"] != DBNull.Value) lpw = (Int64)(drvw["lp"]); }
            // wg kursu FIFO z zobowiazan
            Int16 stan = 99;
            // stan starts at 99, so an empty result set leads to the procedure-error message; the
            // first row must carry the status in column Wyk.
            DataTable dtD = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_wgKursuFifo_Zobow '{0}',{1}", _UIDd, lpw));
            if (dtD.Rows.Count != 0)
                stan = Convert.ToInt16(dtD.Rows[0]["Wyk"]);
            // Only 0 refreshes the grids; 1 to 3 each show a warning, and any code not listed,
            // such as 4, shows nothing and leaves the grid as it was.
            switch (stan)
            {
                case 0:
                    RefreshIt();
                    Zmiany();
                    break;
                case 1:
                    sellaVex.MsgBox.Show("Brak rozchodu waluty z konta bankowego", "Uwaga");
                    break;
                case 2:
                    sellaVex.MsgBox.Show("Brak zapłaty w walucie za zobowiązania", "Uwaga");
                    break;
                case 3:
                    sellaVex.MsgBox.Show("Zapłata za zobowiązania większa od rozchodu waluty z konta bankowego", "Uwaga");
                    break;
                case 99:
                    sellaVex.MsgBox.Show("Błąd wykonania procedury - powiadom programiste", "Uwaga");
                    break;
            }
        }
        /// <summary>
        /// Same as handler 7, but it runs fk_wgKursuFifo_Pozycja for the current line's UID. This
        /// procedure can also answer 4, which is shown as a FIFO-account warning.
        /// </summary>
        private void cmsOpcje_8_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (_Blokada == true) return;
            if (_UIDd == Guid.Empty) return;
            fokusdgMain = false;
            // An empty grid stops here, before the current row is read.
            if (bsDetail.Count == 0) return;
            Guid _UID = Guid.NewGuid();
            Int64 lpw = 0;
            DataRowView drvw = (DataRowView)bsDetail.Current;
            _UID = (Guid)drvw["UID"];
            if (drvw != null)
                if (chTakP.Checked)
                { if (drvw["lpw"] != DBNull.Value) lpw = (Int64)(drvw["lpw"]); if (lpw == 0) if (drvw["lp"] != DBNull.Value) lpw = (Int64)(drvw["lp"]); }
            // wg kursu FIFO
            Int16 stan = 99;
            DataTable dtD = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_wgKursuFifo_Pozycja '{0}',{1}", _UID, lpw));
            if (dtD.Rows.Count != 0)
                stan = Convert.ToInt16(dtD.Rows[0]["Wyk"]);

            switch (stan)
            {
                case 0:
                    RefreshIt();
                    Zmiany();
                    break;
                case 1:
                    sellaVex.MsgBox.Show("Brak rozchodu waluty z konta bankowego", "Uwaga");
                    break;
                case 2:
                    sellaVex.MsgBox.Show("Brak kwoty w walucie na dekrecie", "Uwaga");
                    break;
                case 3:
                    sellaVex.MsgBox.Show("Kwota dekretu większa od rozchodu waluty z konta bankowego ", "Uwaga");
                    break;
                case 4:
                    sellaVex.MsgBox.Show("Dekret dotyczy konta FIFO  ", "Uwaga");
                    break;
                case 99:
                    sellaVex.MsgBox.Show("Błąd wykonania procedury - powiadom programiste", "Uwaga");
                    break;
            }
        }

        private void cmsOpcje_9_Click(object sender, EventArgs e)
        {
            SaldoRK(true);
        }

        private void cmsOpcje_10_Click(object sender, EventArgs e)
        {
            KopiowanieDekretow();
        }
        private void cmsOpcje_11_Click(object sender, EventArgs e)
        {
            KopiowanieDekretowS();
        }
        private void cmsOpcje_12_Click(object sender, EventArgs e)
        {
            KopiowanieZT();
        }
        /// <summary>
        /// Starts a new note in TorsaTec.F_Noty_Add for the current document, taking the contractor
        /// from its lines.
        /// </summary>
        private void cmsOpcje_Nota_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
                return;
            if (bsDetail.Count > 0)
            {
                int OdbiorcaID = -1;
                // The contractor is the IDKontrahenta of the first line, in binding-source order,
                // that has both a contractor and a non-empty Faktura. For example, lines (null,
                // 'F1'), (5, ''), (8, 'F2') give 8. If no line qualifies, OdbiorcaID stays -1 and
                // the handler ends without a message.
                for (int i = 0; i < bsDetail.Count; i++)
                {
                    DataRowView drv1 = (DataRowView)bsDetail[i];
                    if (drv1["IDKontrahenta"] != DBNull.Value)
                    {
                        if ((drv1["Faktura"] as string ?? string.Empty) != string.Empty)
                        {
                            OdbiorcaID = (int)drv1["IDKontrahenta"];
                            break;
                        }
                    }
                }
                if (OdbiorcaID > -1)
                {
                    // The dialog is built with id -1, the context id cast to short and the second
                    // string context; SetDefValuesFK then fills today's date, the contractor and
                    // the document UID.
                    short RcpId = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                    string FKBaseBase = lanroVio.CommonInfo.CurrentStringContext2;
                    using (TorsaTec.F_Noty_Add frm = new TorsaTec.F_Noty_Add(-1, FKBaseBase, RcpId))
                    {
                        frm.SetDefValuesFK(DateTime.Now.Date, OdbiorcaID, (Guid)((DataRowView)bs.Current)["UID"]);
                        if (frm.ShowDialog() == DialogResult.OK)
                            if (sellaVex.MsgBox.YesNo("Czy chcesz od razu wydrukować notę?", "Uwaga"))
                            {
                                // An open print window is closed first. A new one then shows the
                                // saved note from frm.CurrID, as a child of the same MDI parent.
                                F_PrintFR frmFR = lanroVio.CommonInfo.FindFormOpen<F_PrintFR>() as F_PrintFR;
                                if (frmFR != null) frmFR.Close();
                                F_PrintFR frm1 = new F_PrintFR(F_PrintFR.zest.NotaKor1)
                                {
                                    CurrID = frm.CurrID,
                                    MdiParent = this.MdiParent
                                };
                                frm1.Show();
                              }
                    }

                }
            }
        }
        /// <summary>
        /// Opens the VAT register entry of the current document, or a new one if the document has
        /// none.
        /// </summary>
        private void Rejestr()
        {
            if (bs.Current == null)
                return;
            DataRowView drv = bs.Current as DataRowView;
            int nRej = -1;
            Guid _ID = Guid.Empty;
            Guid UID = (Guid)drv["UID"];
            // Rights and the lock are checked only when a new entry is to be created; an existing
            // entry opens with its UID in _ID and no checks here.
            if (drv["UID_fktRejestr"] == DBNull.Value)
            {
                if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
                if (_Blokada == true) return;
                // The register number comes from fksTypyDow for the document's Typ, with single
                // quotes doubled for the SQL literal; nRej stays -1 when there is no row or NRej
                // is null.
                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select NRej from fksTypyDow WHERE Typ='{0}'", ((string)drv["Typ"]).Replace("'", "''")));
                if (dt.Rows.Count != 0 && dt.Rows[0]["NRej"] != DBNull.Value)
                    nRej = (int)dt.Rows[0]["NRej"];
            }
            else
            {
                _ID = (Guid)drv["UID_fktRejestr"];
            }
            using (F_RejestrVAT frm = new F_RejestrVAT(_ID, UID, nRej, -1, _JK, _RokObr, _OkrSpr))
            {
                // An OK result reloads the whole document by its UID.
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(UID, true);
            }
        }
        /// <summary>
        /// Same pattern as Rejestr, but for the UID_fktWW link and F_RejestrWW, with no
        /// register-number lookup.
        /// </summary>
        private void RejestrW()
        {
            if (bs.Current == null)
                return;
            DataRowView drv = bs.Current as DataRowView;
            Guid _ID = Guid.Empty;
            Guid UID = (Guid)drv["UID"];
            if (drv["UID_fktWW"] == DBNull.Value)
            {
                if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false)) return;
                if (_Blokada == true) return;
            }
            else
            {
                _ID = (Guid)drv["UID_fktWW"];
            }
            using (F_RejestrWW frm = new F_RejestrWW(_ID, UID, _JK, _RokObr, _OkrSpr, false, default))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(UID, true);
            }
        }
        /// <summary>
        /// Opens the register entry whose UIDp points at the current document's own entry. It does
        /// nothing when the document has no entry or no such row exists, and it checks neither
        /// rights nor the lock.
        /// </summary>
        private void RejestrP()
        {
            if (bs.Current == null)
                return;
            DataRowView drv = bs.Current as DataRowView;
            int nRej = -1;
            Guid _ID = Guid.Empty;
            Guid UID = (Guid)drv["UID"];
            if (drv["UID_fktRejestr"] == DBNull.Value)
                return;
            DataTable dtD = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM fktRejestr WHERE UIDp = '{0}'", (Guid)drv["UID_fktRejestr"]));
            if (dtD.Rows.Count == 0)
                return;

            if (dtD.Rows[0]["UID"] != DBNull.Value)
                _ID = (Guid)dtD.Rows[0]["UID"];
            if (_ID != Guid.Empty)
            {
                using (F_RejestrVAT frm = new F_RejestrVAT(_ID, UID, nRej, -1, _JK, _RokObr, _OkrSpr))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        LoadData(UID, true);
                }
            }
        }
        /// <summary>
        /// A right click anywhere on the main grid shows cmsOpcje at the cursor. Only a click on a
        /// data cell makes that cell current first, so a header click leaves the selection
        /// unchanged.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)  // prawy klawisz myszy
            {
                if (e.RowIndex != -1 && e.ColumnIndex != -1)
                {
                    DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgMain.CurrentCell = cell;
                }
                Point p = dgMain.PointToClient(Cursor.Position);
                cmsOpcje.Show(dgMain, p);
            }
        }
        /// <summary>
        /// Colours detail cells from flags in the bound row: Konto turns MistyRose when WskKolor is
        /// 1, and Tresc turns DodgerBlue when niezgOE is "B".
        /// </summary>
        private void dgDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > dgDetail.Rows.Count - 1) return;
            // Rows with no bound item, such as the new-row placeholder, are left unformatted.
            if (dgDetail.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (dgDetail.Columns[e.ColumnIndex].Index == dgcdetKonto.Index)
                {
                    if (((DataRowView)dgDetail.Rows[e.RowIndex].DataBoundItem)["WskKolor"] != DBNull.Value)
                    {
                        // WskKolor is unboxed as byte, so the column must hold byte values; an
                        // unboxing cast from another numeric type throws.
                        if ((byte)((DataRowView)dgDetail.Rows[e.RowIndex].DataBoundItem)["WskKolor"] == 1)
                        {
                            e.CellStyle.BackColor = System.Drawing.Color.MistyRose;
                        }
                    }
                }
                if (dgDetail.Columns[e.ColumnIndex].Index == dgcdetTresc.Index)
                {
                    if (((DataRowView)dgDetail.Rows[e.RowIndex].DataBoundItem)["niezgOE"] != DBNull.Value)
                    {
                        if ((string)((DataRowView)dgDetail.Rows[e.RowIndex].DataBoundItem)["niezgOE"] == "B")
                        {
                            e.CellStyle.BackColor = System.Drawing.Color.DodgerBlue;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The Wn, Ma and Saldo cells turn MistyRose for a document whose Saldo is not 0, for
        /// example 0.01; a null Saldo leaves them unpainted.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcWn" ||
                    dgMain.Columns[e.ColumnIndex].Name == "dgcMa" ||
                    dgMain.Columns[e.ColumnIndex].Name == "dgcSaldo"
                    )
                {
                    if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Saldo"] != DBNull.Value)
                    {
                        if (Convert.ToDecimal(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Saldo"]) != 0)
                        {
                            e.CellStyle.BackColor = System.Drawing.Color.MistyRose;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the main grid, cmsOpcje1 appears only for a right click on a data cell, after
        /// that cell becomes current.
        /// </summary>
        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)  // prawy klawisz myszy
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgDetail.CurrentCell = cell;
                Point p = dgDetail.PointToClient(Cursor.Position);
                cmsOpcje1.Show(dgDetail, p);
            }
        }

        /// <summary>
        /// Routes a double click by column index: 6 opens KosztyP, 7 opens KosztyB, 8 opens OEw,
        /// and any other column edits the line. These are positions in the Columns collection, so
        /// adding or reordering columns shifts the mapping.
        /// </summary>
        private void dgDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 6)
                    KosztyP();
                else
                  if (e.ColumnIndex == 7)
                    KosztyB();
                else if (e.ColumnIndex == 8)
                    OEw();
                else
                    AddEdit1(false, false);
            }
        }

        /// <summary>
        /// Opens the off-balance cost breakdown only when the line's TakRozks is "V"; otherwise it
        /// shows an information message.
        /// </summary>
        private void KosztyP()
        {
            DataRowView drowv = (DataRowView)bsDetail.Current;
            if (drowv == null) return;
            Guid _UID = (Guid)drowv["UID"];
            if ((string)drowv["TakRozks"] == "V")
            {
                using (F_KosztyP frm = new F_KosztyP(_UID, _Blokada))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // After OK the lines are reloaded and the edited line is reselected by
                        // UID; if it is gone, Find gives -1 and the position stays.
                        LoadDetailData();
                        if (_UID != Guid.Empty)
                        {
                            int row1 = bsDetail.Find("UID", _UID);
                            if (row1 >= 0)
                                bsDetail.Position = row1;
                            dgDetail.Focus();
                        }
                    }
                }
            }
            else
            {
                sellaVex.MsgBox.Show("To konto nie prowadzi ewidencji kosztów pozabilansowych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Building-cost counterpart of KosztyP, keyed on TakRozksB and passing _JK. Here the lines
        /// are reloaded after the dialog closes, whatever its result.
        /// </summary>
        private void KosztyB()
        {
            DataRowView drowv = (DataRowView)bsDetail.Current;
            if (drowv == null) return;
            Guid _UID1 = (Guid)drowv["UID"];
            if ((string)drowv["TakRozksB"] == "V")
            {
                using (F_KosztyB frm = new F_KosztyB(_UID1, _JK, _Blokada))
                {
                    frm.ShowDialog();
                    LoadDetailData();
                    if (_UID1 != Guid.Empty)
                    {
                        int row1 = bsDetail.Find("UID", _UID1);
                        if (row1 >= 0)
                            bsDetail.Position = row1;
                        dgDetail.Focus();
                    }
                }
            }
            else
            {
                sellaVex.MsgBox.Show("To konto nie prowadzi ewidencji kosztów na budynkach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void OEw()
        {
            DataRowView drowv = (DataRowView)bsDetail.Current;
            if (drowv == null) return;
            // Lines without a Kwota are skipped.
            if (drowv["Kwota"] == System.DBNull.Value) return;
            bool ObiektEwid = true;
            string TypJN = string.Empty;
            // Reads the line's account from fktPlanKont. A null or false ObiektEwid counts as
            // false, and a null TypJN counts as empty. The dialog opens only when ObiektEwid is
            // true or TypJN is non-empty; e.g. false with TypJN "X" still opens it, and a missing
            // account row ends the method.
            DataTable dtPK = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT ObiektEwid,TypJN FROM  fktPlanKont WHERE UID='{0}'", (Guid)drowv["UID_fktPlanKont"]));
            if (dtPK.Rows.Count != 0)
            {
                if (dtPK.Rows[0]["ObiektEwid"] == DBNull.Value && dtPK.Rows[0]["TypJN"] == DBNull.Value)
                    return;
                if (dtPK.Rows[0]["ObiektEwid"] == DBNull.Value || (bool)dtPK.Rows[0]["ObiektEwid"] == false) ObiektEwid = false;
                if (dtPK.Rows[0]["TypJN"] != DBNull.Value) TypJN = (string)dtPK.Rows[0]["TypJN"];
                if (!ObiektEwid && TypJN == string.Empty) return;
            }
            else return;
            Guid _UID = (Guid)drowv["UID"];
            using (F_RozksOE frm = new F_RozksOE(_UID, _Blokada, ObiektEwid, TypJN))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // If the saved breakdown has at least one row with a non-empty OE for this
                    // line, the line's own OE is set to NULL; with no such rows the line's OE is
                    // left as it was.
                    string strSQL1 = $"IF (SELECT COUNT(*) FROM fktRozks_JN_OE  WHERE (UID_fktDowodyKsSzcz = '{_UID.ToString()}') AND (len(IsNull(OE,''))>0))>0\r\n\tUPDATE fktDowodyKsSzcz SET OE=NULL WHERE UID='{_UID.ToString()}'";
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(strSQL1);
                    LoadDetailData();
                    if (_UID != Guid.Empty)
                    {
                        int row1 = bsDetail.Find("UID", _UID);
                        if (row1 >= 0)
                            bsDetail.Position = row1;
                        dgDetail.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Runs fk_DowKs_OE9 on the whole document, reloads it with LoadData, then reselects the
        /// current line by UID.
        /// </summary>
        private void OE9()
        {
            if (_Blokada == true) return;
            if (bs.Current == null) return;
            if (bsDetail.Current == null) return;
            DataRowView drv = bs.Current as DataRowView;
            // _UIDd is reset here from the main grid's current row, so the shared field and the
            // procedure argument both name that document.
            _UIDd = (Guid)drv["UID"];
            DataRowView drowv = (DataRowView)bsDetail.Current;
            if (drowv == null) return;
            Guid _UID = (Guid)drowv["UID"];
            string strSQL4 = string.Format("EXEC fk_DowKs_OE9 '{0}',{1},'{2}'", _UIDd, _JK, _RokObr);
            lanroVio.CommonInfo.ExecuteNonQuerySQL(strSQL4);
            LoadData(_UIDd, true);
            Zmiany();
            if (_UID != Guid.Empty)
            {
                int row1 = bsDetail.Find("UID", _UID);
                if (row1 >= 0)
                    bsDetail.Position = row1;
                dgDetail.Focus();
            }
        }
        private void cmsOpcje_K_Click(object sender, EventArgs e)
        {
            KosztyP();
        }
        private void cmsOpcje_B_Click(object sender, EventArgs e)
        {
            KosztyB();
        }
        private void cmsOpcje_OE_Click(object sender, EventArgs e)
        {
            OEw();
        }

        /// <summary>
        /// Writes the OE chosen in F_OE onto every selected whole row whose ObiektEwid is true,
        /// leaving the other rows unchanged.
        /// </summary>
        private void cmsOpcje_PrzypiszOE_Click(object sender, EventArgs e)
        {
            if (dgDetail.SelectedRows.Count < 1)
            {
                sellaVex.MsgBox.Show("Nie zaznaczono żadnych wierszy (kliknij na selektor rekordu w celu zaznaczenia)");
                return;
            }
            using (F_OE frm = new F_OE())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string OE = frm.CurrOE;
                    for (int i = 0; i < dgDetail.SelectedRows.Count; i++)
                    {
                        DataRowView drowv = (DataRowView)dgDetail.SelectedRows[i].DataBoundItem;
                        if (Convert.ToBoolean(drowv["ObiektEwid"]))
                        {
                            // Each row gets its own UPDATE with single quotes in OE doubled. A
                            // null CurrOE interpolates as an empty string, so OE becomes '' rather
                            // than NULL.
                            string strSQL4 = $"UPDATE fktDowodyKSSzcz SET OE='{OE?.Replace("'", "''")}' WHERE UID='{((Guid)drowv["UID"]).ToString()}'";
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(strSQL4);
                        }

                    }
                    LoadDetailData();
                }
            }
        }
        private void cmsOpcje_OE9_Click(object sender, EventArgs e)
        {
            OE9();
        }
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true, false);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false, false);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }
        private void btnClone1_Click(object sender, EventArgs e)
        {
            AddEdit1(true, true);
        }
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            if (_UIDd == Guid.Empty) return;
            fokusdgMain = false;
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgDetail, null, false, true);
        }
        private void btnOkresy_Click(object sender, EventArgs e)
        {
            Okresy();
        }
        /// <summary>
        /// Adds, edits or clones a line: (true,false) adds, (false,false) edits the current line
        /// and (true,true) clones it, as the button and double-click handlers pass.
        /// </summary>
        private void AddEdit1(bool addNew, bool clPoz)
        {
            if (_Blokada == true) return;
            // With no document, adding or editing falls back to AddStandard; cloning goes on to
            // the dialog.
            if (_UIDd == Guid.Empty && !clPoz)
            {
                AddStandard();
                return;
            }
            fokusdgMain = false;
            Guid UID = Guid.Empty;
            // For a new line UIDd starts as a fresh Guid. An edit replaces it with the current
            // line's UID, and a clone keeps it while UIDCl names the line to copy.
            Guid UIDd = Guid.NewGuid();
            Guid UIDCl = Guid.Empty;
            Int64 lpd = 0;
            DataRowView drowv = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (drowv == null) return;
                UIDd = (Guid)drowv["UID"];
            }
            else
                if (clPoz)
            {
                if (drowv == null) return;
                UIDCl = (Guid)drowv["UID"];
                // As in the RS handler, lines with Fifo equal to 1 cannot be cloned.
                if (drowv["Fifo"] != DBNull.Value)
                    if (Convert.ToByte(drowv["Fifo"]) == 1)
                    { sellaVex.MsgBox.Show("Klonowanie zabronione - konto FIFO", "Uwaga"); return; }
            }

            if (drowv != null)
                if (chTakP.Checked)
                { if (drowv["lpw"] != DBNull.Value) lpd = (Int64)(drowv["lpw"]); if (lpd == 0) if (drowv["lp"] != DBNull.Value) lpd = (Int64)(drowv["lp"]); }
            using (F_Dekret_Edit frm = new F_Dekret_Edit(addNew, UIDd, _UIDd, _JK, _RokObr, UIDCl, lpd))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A non-empty UIDins from the dialog replaces UIDd. The result goes into
                    // _UIDds before RefreshIt; unlike the RK and RS handlers, which clear it, this
                    // one sets it.
                    UID = frm.UIDins;
                    if (UID != Guid.Empty)
                        UIDd = UID;
                    _UIDds = UIDd;
                    Przenis5_4();
                    RefreshIt();
                    Zmiany();
                    if (dgMain.Rows.Count > 0)
                    {
                        dgDetail.Focus();
                        return;

                    }
                    dgMain.Focus();
                }
            }
        }
        /// <summary>
        /// Deletes the current line after confirmation and commits at once through SaveData1.
        /// </summary>
        private void DeleteIt1()
        {
            if (_Blokada == true) return;
            if ((DataRowView)bsDetail.Current != null)
            {
                fokusdgMain = false;
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć ten dekret ?", "Uwaga"))
                {
                    _UIDds = Guid.Empty;
                    // _UIDds gets the UID of the row just above the deleted one; removing position
                    // 3 stores the UID at position 2. Deleting the first or only row leaves it
                    // empty.
                    if (bsDetail.Count > 1 && bsDetail.Position > 0)
                    {
                        _UIDds = (Guid)((DataRowView)bsDetail[bsDetail.Position - 1])["UID"];
                    }
                    bsDetail.RemoveCurrent();
                    SaveData1();
                }
            }
        }
        /// <summary>
        /// Commits pending line changes. EndEdit closes the edit, and daDetail.Update writes the
        /// added, changed and deleted rows of dtDetail before the document is refreshed. An empty
        /// string means success.
        /// </summary>
        private string SaveData1()
        {
            try
            {
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
                Przenis5_4();
                RefreshIt();
                Zmiany();
                dgMain.Focus();
                return string.Empty;
            }
            catch (SqlException ex)
            {
                // On a SqlException the error is shown, the lines are reloaded from the database
                // to drop the unsaved change, and the message is returned; other exception types
                // pass through.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData();
                return ex.Message;
            }
        }
        // przenosi konta 4 na 5 w tym samym dowodzie
        private void Przenis5_4()
        {
            if (_Blokada == true) return;
            if (bs.Current != null)
            {
                // Reads l45 from the package the document belongs to, joined through
                // UID_fktPaczki. fk_P45d runs only when that value is 1, with the document, _JK,
                // _RokObr and the login name with quotes doubled.
                DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT p.l45 FROM fktPaczki p Inner join fktDowodyKs d ON p.UID=d.UID_fktPaczki " +
                               "WHERE (d.UID= '{0}')", _UIDd));
                if (dt.Rows.Count > 0 && dt.Rows[0]["l45"] != DBNull.Value && Convert.ToByte(dt.Rows[0]["l45"]) == 1)
                {
                    string strSQL4 = string.Format("EXEC fk_P45d '{0}',{1},'{2}','{3}'", Convert.ToString(_UIDd), _JK, _RokObr, lanroVio.CommonInfo.LoginName?.Replace("'", "''"));
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(strSQL4);
                }

            }
        }

        /// <summary>
        /// Shows the current line's account in a single F_StanyKonta window: an open one is pointed
        /// at the account with Ustaw, otherwise a new MDI child is created. A null or empty Konto
        /// does nothing.
        /// </summary>
        private void Okresy()
        {
            string konto = "";
            if (bsDetail.Count == 0) return;
            DataRowView currowView = (DataRowView)bsDetail.Current;
            if (currowView["Konto"] != DBNull.Value)
                konto = (string)currowView["Konto"];
            if (konto.Length > 0)
            {
                _Ustaw2 = true;
                Form frm1 = lanroVio.CommonInfo.FindFormOpen("F_StanyKonta");
                if (frm1 == null)
                {
                    frm1 = new F_StanyKonta(konto, _RokObr, _JK, "");
                    frm1.MdiParent = this.MdiParent;
                    frm1.Show();
                }
                else
                {
                    ((F_StanyKonta)frm1).Ustaw(konto, _RokObr, _JK, "");
                }
                frm1.BringToFront();
                dgDetail.Focus();
            }
        }
        /// <summary>
        /// Opens or brings forward the single F_TransObrot window for the form's _UID. Here, with
        /// the flags (false, true), a true rights result allows the action, the opposite of the
        /// editing handlers.
        /// </summary>
        private void P88_O()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", false, true))
            {
                fokusdgMain = true;
                Form frm1 = lanroVio.CommonInfo.FindFormOpen("F_TransObrot");
                // An already open window is only brought to the front and keeps the parameters it
                // was created with, unlike Okresy, which points its window at a new account.
                if (frm1 == null)
                {
                    frm1 = new F_TransObrot(this._UID, _JK, _OkrSpr, _RokObr);
                    frm1.MdiParent = this.MdiParent;
                    frm1.Show();
                }
                frm1.BringToFront();
            }
        }

        /// <summary>
        /// Same single-window rule as P88_O, applied to F_TransObrotXML.
        /// </summary>
        private void P88_O_XML()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", false, true))
            {
                fokusdgMain = true;
                Form frm1 = lanroVio.CommonInfo.FindFormOpen("F_TransObrotXML");
                if (frm1 == null)
                {
                    frm1 = new F_TransObrotXML(this._UID, _JK, _OkrSpr, _RokObr);
                    frm1.MdiParent = this.MdiParent;
                    frm1.Show();
                }
                frm1.BringToFront();
            }
        }

        /// <summary>
        /// Same single-window pattern as P88_O for F_TransBank; an open window keeps its earlier
        /// parameters.
        /// </summary>
        private void WB()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", false, true))
            {
                fokusdgMain = true;
                Form frm1 = lanroVio.CommonInfo.FindFormOpen("F_TransBank");
                if (frm1 == null)
                {
                    frm1 = new F_TransBank(_UID, _JK, _OkrSpr, _RokObr);
                    frm1.MdiParent = this.MdiParent;
                    frm1.Show();
                }
                frm1.BringToFront();
            }
        }

        /// <summary>
        /// Same single-window pattern as P88_O for F_TransDekrety.
        /// </summary>
        private void FaktDekrety()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", false, true))
            {
                fokusdgMain = true;
                Form frm1 = lanroVio.CommonInfo.FindFormOpen("F_TransDekrety");
                if (frm1 == null)
                {
                    frm1 = new F_TransDekrety(_UID, _JK, _OkrSpr, _RokObr);
                    frm1.MdiParent = this.MdiParent;
                    frm1.Show();
                }
                frm1.BringToFront();
            }
        }
        #endregion
        private void btnWB_Click(object sender, EventArgs e)
        {
            WB();
        }
    }
}
