/*
 * Records a compensation that offsets receivables against liabilities for the current contractor,
 * and handles the form's context-menu flags, contractor navigation and grid column-order settings.
 * NowaKompensata reads the bound table dt row by row by position, collecting rows with Lp 1 and
 * WSK "V" into a temporary table. It then writes one fktKompensata header and one
 * fktKompensataSzcz row per collected item, and finally flags one detail row with Zostaje. The
 * handlers share dt, the binding source bs and the fields _IDKontr, _RokObr and _JK, and refresh
 * the grid through RefreshIt or LoadData.
 */
extern alias ObroNoExe;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using lanroVio;

namespace SYRORIX
{
    public partial class F_NalZob_Kontr : Form
    {
        /// <summary>
        /// Each item's Kwota is signed so that its own side counts positive: N rows take Wn minus
        /// Ma and Z rows take Ma minus Wn, with DBNull treated as zero. kwotaSuma ends as the Z
        /// total minus the N total. Example: an N row with Wn 100 and a Z row with Ma 60 give Kwota
        /// 100 and 60, and kwotaSuma -40.
        /// </summary>
        void NowaKompensata()
        {
            System.Data.DataTable dTemp = new System.Data.DataTable();
            System.Data.DataColumn dcTmp;

            dcTmp = new System.Data.DataColumn("UID", typeof(System.Guid));
            dTemp.Columns.Add(dcTmp);

            dcTmp = new System.Data.DataColumn("Typ", typeof(string));
            dTemp.Columns.Add(dcTmp);

            dcTmp = new System.Data.DataColumn("Kwota", typeof(decimal));
            dTemp.Columns.Add(dcTmp);

            dcTmp = new System.Data.DataColumn("Lp", typeof(Int16));
            dTemp.Columns.Add(dcTmp);

            decimal kwota = 0;
            decimal kwotaSuma = 0;
            Int16 CountN = 0;
            Int16 CountZ = 0;
            System.Data.DataRow dr = dTemp.NewRow();
            string S;
            System.Data.DataTable dTbl;
            // The loop runs bs.Count times and reads dt.Rows by the same index, so it relies on
            // the binding source listing dt's rows in their table order.
            Int16 loopTo = System.Convert.ToInt16(bs.Count);
            for (Int16 r = default; r < loopTo; r++)
            {
                // Only rows with Lp 1 and WSK "V" are included. Any Typ other than "N" goes to the
                // liability branch.
                if (System.Convert.ToInt16(dt.Rows[r]["Lp"]) == 1 && (string)dt.Rows[r]["WSK"] == "V")
                {
                    dr = dTemp.NewRow();
                    dr["UID"] = (System.Guid)dt.Rows[r]["UID_fktDowodyKsSzcz"];
                    dr["Typ"] = (string)dt.Rows[r]["Typ"];
                    kwota = 0;
                    if ((string)dt.Rows[r]["Typ"] == "N")
                    {
                        CountN += 1;
                        // N and Z items are numbered separately, each starting at 1.
                        dr["Lp"] = CountN;
                        if (dt.Rows[r]["Wn"] != System.DBNull.Value)
                            kwota += (decimal)dt.Rows[r]["Wn"];

                        if (dt.Rows[r]["Ma"] != System.DBNull.Value)
                            kwota -= (decimal)dt.Rows[r]["Ma"];

                        kwotaSuma -= kwota;
                    }
                    else
                    {
                        CountZ += 1;
                        dr["Lp"] = CountZ;
                        if (dt.Rows[r]["Ma"] != System.DBNull.Value)
                            kwota += (decimal)dt.Rows[r]["Ma"];

                        if (dt.Rows[r]["Wn"] != System.DBNull.Value)
                            kwota -= (decimal)dt.Rows[r]["Wn"];
                        kwotaSuma += kwota;
                    }

                    dr["Kwota"] = kwota;
                    dTemp.Rows.Add(dr);
                }
            }

            if (CountN == 0 && CountZ == 0)
            {
                System.Windows.Forms.MessageBox.Show("Brak pozycji do kompensaty", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This only warns. Unlike the empty case above, it does not return, so a compensation
            // with just one side is still saved.
            if (CountN == 0 || CountZ == 0)
            {
                System.Windows.Forms.MessageBox.Show("W kompensacie powinny być być należności i zobowiązania ", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            CountN = 0;

            // The insert and SELECT @@IDENTITY run as one batch so that the new header ID comes
            // back in column ID. Text values have single quotes doubled, and the date is written
            // as yyyyMMdd.
            S = $"INSERT INTO fktKompensata (JK,RokObr,IDKontrahenta,DataKompensaty,Uzytkownik)\r\n                           Values({_JK},'{(_RokObr ?? string.Empty).Replace("'", "''")}',{_IDKontr},'{System.DateTime.Now:yyyyMMdd}','{(CommonInfo.LoginName ?? string.Empty).Replace("'", "''")}')\r\n                           SELECT ID=@@IDENTITY";

            dTbl = lanroVio.CommonInfo.OpenSQLDataTable(S, false, null);
            // If no ID is returned, no detail rows are written and no row is flagged.
            if (dTbl.Rows.Count > 0)
            {
                loopTo = System.Convert.ToInt16(dTemp.Rows.Count);
                for (Int16 r = default; r < loopTo; r++)
                {
                    kwota = (decimal)dTemp.Rows[r]["Kwota"];
                    // The amount is formatted with the invariant culture and "0.00", so the SQL
                    // always gets a dot as the decimal separator, rounded to two places.
                    S = $@"INSERT INTO fktKompensataSzcz(ID_fktKompensata, UID_fktDowodyKsSzcz, Typ, Kwota, Lp)
                        Values ({System.Convert.ToInt64(dTbl.Rows[0]["ID"])}, '{(System.Guid)dTemp.Rows[r]["UID"]}', '{(string)dTemp.Rows[r]["Typ"]}',{kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)},{(Int16)dTemp.Rows[r]["Lp"]})";

                    lanroVio.CommonInfo.ExecuteNonQuerySQL(S);
                }

                // This picks the row that remains open after offsetting: the largest item on the
                // heavier side that is at least the imbalance. With kwotaSuma -40 it is negated to
                // 40, and ascending Typ puts N rows first, so in the example the N row of 100 is
                // chosen. A zero or positive sum sorts by Typ descending and favours Z rows.
                if (kwotaSuma >= 0)
                    S = $"SELECT TOP 1 ID FROM  fktKompensataSzcz  WHERE (ID_fktKompensata={System.Convert.ToInt64(dTbl.Rows[0]["ID"])}) AND (Kwota>={kwotaSuma.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}) ORDER BY Typ DESC,Kwota DESC";
                else
                {
                    kwotaSuma = -kwotaSuma;
                    S = $"SELECT TOP 1 ID FROM  fktKompensataSzcz  WHERE (ID_fktKompensata={System.Convert.ToInt64(dTbl.Rows[0]["ID"])}) AND (Kwota>={kwotaSuma.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}) ORDER BY Typ,Kwota DESC";
                }

                dTbl = new System.Data.DataTable();
                dTbl = lanroVio.CommonInfo.OpenSQLDataTable(S, false, null);
                // When no item reaches the imbalance, nothing is flagged.
                if (dTbl.Rows.Count > 0)
                {
                    S = $"UPDATE fktKompensataSzcz SET Zostaje=1 WHERE ID={System.Convert.ToInt64(dTbl.Rows[0]["ID"])}";
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(S);
                }
            }
        }

        /// <summary>
        /// Opens the compensation list for this contractor, year and JK as a modal dialog. The data
        /// is reloaded once the dialog closes, whatever its result.
        /// </summary>
        void WykazKompensat()
        {
            using (var frm = new F_Kompensaty(false, _IDKontr, _RokObr, _JK))
            {
                frm.ShowDialog();
                RefreshIt();
            }
        }

        /// <summary>
        /// Toggles the WskN flag of the current Lp 1 row between "O" and blank; rows marked "N" are
        /// left alone. Setting "O" copies the row's own UID into UID_fktMonity, and clearing sets
        /// it to Null. The grid cell is updated in memory before the database, and WskTriger is set
        /// to 1 both ways.
        /// </summary>
        private void cmsOpcje_Z1_Click(object sender, EventArgs e)
        {
            if (bs.Current is not null)
            {
                int i = bs.Position;

                if (System.Convert.ToInt16(dt.Rows[i]["Lp"]) == 1 && (string)dt.Rows[i]["WskN"] != "N")
                {
                    var wsk = "O";
                    var str = $"UPDATE fktDowodyKsSzcz SET UID_fktMonity=UID, WskTriger =1  WHERE UID = '{(System.Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"]}'";
                    if ((string)dt.Rows[i]["WskN"] == "O")
                    {
                        wsk = " ";
                        str = $"UPDATE fktDowodyKsSzcz SET UID_fktMonity=Null, WskTriger =1  WHERE UID = '{(System.Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"]}'";
                    }

                    dt.Rows[i]["WskN"] = wsk;
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(str);
                }
            }
        }

        /// <summary>
        /// Toggles the ZZ mark of the current Lp 1 row between "*" and blank, and stores it as Z =
        /// 1 or 0 in fktDowodyKsSzcz.
        /// </summary>
        private void cmsOpcje_Z2_Click(object sender, EventArgs e)
        {
            if (bs.Current is not null)
            {
                int i = bs.Position;

                if (System.Convert.ToInt16(dt.Rows[i]["Lp"]) == 1)
                {
                    byte z;
                    var wsk = "*";

                    z = 1;
                    if ((string)dt.Rows[i]["ZZ"] == "*")
                    {
                        wsk = " ";
                        z = 0;
                    }

                    dt.Rows[i]["ZZ"] = wsk;
                    lanroVio.CommonInfo.ExecuteNonQuerySQL($"UPDATE fktDowodyKsSzcz SET Z={z}, WskTriger =1  WHERE UID = '{(System.Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"]}'");
                }
            }
        }

        private void F_NalZob_Kontr_Activated(object sender, EventArgs e)
        {
            // _Odsw is cleared before RefreshIt runs, so one request to refresh causes a single
            // reload on the next activation.
            if (_Odsw)
            {
                _Odsw = false;
                RefreshIt();
            }
        }

        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex 0 or higher skips the header row. Only PP values equal to "TAK" turn red.
            if (e.ColumnIndex == dgcPP.Index && e.RowIndex >= 0)
            {
                if (dt.Rows[e.RowIndex]["PP"] != System.DBNull.Value && (string)dt.Rows[e.RowIndex]["PP"] == "TAK")
                    dgMain[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
            }
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            // Passes the current contractor and "P" to the open F_NalZob window. A result above -1
            // becomes the new contractor in tbKontr and is applied through UstawKontr. Nothing
            // happens when that window is not open.
            if (_IDKontr > -1)
            {
                var wnd = lanroVio.CommonInfo.FindFormOpen("F_NalZob");
                if (wnd is not null)
                {
                    var kontr = ((F_NalZob)wnd).UstawPN(_IDKontr, "P");
                    if (kontr > -1)
                    {
                        this.tbKontr.Text = System.Convert.ToString(kontr);
                        UstawKontr();
                    }
                }
            }
        }

        private void btnN_Click(object sender, EventArgs e)
        {
            // Same as btnP_Click, but passes "N" to UstawPN.
            if (_IDKontr > -1)
            {
                var wnd = lanroVio.CommonInfo.FindFormOpen("F_NalZob");
                if (wnd is not null)
                {
                    var kontr = ((F_NalZob)wnd).UstawPN(_IDKontr, "N");
                    if (kontr > -1)
                    {
                        this.tbKontr.Text = System.Convert.ToString(kontr);
                        UstawKontr();
                    }
                }
            }
        }

        private void btnSaveColumnOrder_Save_Click(object sender, EventArgs e)
        {
            var strColumnOrder = lanroVio.CommonInfo.DataGridSaveColumnOrder(dgMain);
            // An empty order string is not saved, so the stored setting stays as it was.
            if (strColumnOrder.Length > 0)
                lanroVio.FormSettingStore.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "ColumnOrder", this.Name, lanroVio.CommonInfo.ConnectionString, strColumnOrder);
        }

        private void btnSaveCOlumnOrder_Reset_Click(object sender, EventArgs e)
        {
            // Stores an empty order for this user and form, and applies the empty order to the
            // grid straight away.
            lanroVio.FormSettingStore.SetUsersVarsText(lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, "ColumnOrder", this.Name, lanroVio.CommonInfo.ConnectionString, string.Empty);
            lanroVio.CommonInfo.DataGridSetColumnOrder(dgMain, string.Empty);
        }

        private void cmsOpcje_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no current row, the menu item keeps whatever Enabled state it had before.
            if (bs.Current is not null)
            {
                var drv = (DataRowView)bs.Current;
                if (dgcDokSekr.Visible)
                {
                    // Adding a document is allowed only for rows that are linked to a register
                    // entry (UID_fktRejestr) and have no IDSekr yet.
                    cmsOpcje_AddDokSekr.Enabled = (drv["UID_fktRejestr"] != System.DBNull.Value && drv["IDSekr"] == System.DBNull.Value);
                }
                else
                {
                    cmsOpcje_AddDokSekr.Enabled = false;
                }
            }
        }

        private void cmsOpcje_AddDokSekr_Click(object sender, EventArgs e)
        {
            if (bs.Current is not null)
            {
                // The row view is captured before the dialog opens, so the update targets the row
                // that was current when the menu was used.
                System.Data.DataRowView drv = (DataRowView)bs.Current;

                using (var frmRej = new ObroNoExe::TorsaTec.F_RejestrVATkp(_IDKontr))
                {
                    // CurRokObr is passed only when a year is selected in cbRok; otherwise the
                    // dialog uses its own default.
                    if (cbRok.SelectedItem is not null)
                    {
                        frmRej.CurRokObr = _RokObr;
                    }

                    if (frmRej.ShowDialog() == DialogResult.OK)
                    {
                        if (drv["UID_fktRejestr"] != System.DBNull.Value)
                        {
                            // After the update, LoadData reloads with UID_R, or Guid.Empty when
                            // that is DBNull, presumably to restore the position in the grid.
                            System.Guid UID = System.Guid.Empty;
                            if (drv["UID_R"] != System.DBNull.Value)
                                UID = (System.Guid)drv["UID_R"];

                            lanroVio.CommonInfo.ExecuteNonQuerySQL($"update fktRejestr set IDsekr = {frmRej.CurID} WHERE UID='{(System.Guid)drv["UID_fktRejestr"]}'");
                            LoadData(0, UID);
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; base.Dispose runs in both cases.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
