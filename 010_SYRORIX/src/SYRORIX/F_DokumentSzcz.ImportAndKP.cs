/*
 * Adds to the accounting-document form its FIFO exchange-rate actions, the contra-account controls
 * and the Excel import. Each action first returns early on a rights check, on `_Blokada` or on
 * missing data. Options 7 and 8 run a stored procedure and branch on the `Wyk` code it returns.
 * The contra account is kept in the session temp table `#DowodyKsSzcz`, and `JestKP` mirrors it
 * into `lblKP` and `_KP`. After a successful procedure or import, `Przenis5_4`, `LoadDetailData`
 * (with the current row's UID), `OdswPD` and `WnMa` run in that order.
 */
using System;
using System.ComponentModel.Design;
using System.Data;

using System.Windows.Forms;

using lanroVio;

namespace SYRORIX
{
    public partial class F_DokumentSzcz : Form
    {
        private void cmsOpcje_7_Click(object sender, EventArgs e)
        {
            // Nothing happens when `LoginHasAppsRights("D", true)` reports true.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true))
                return;

            if (_Blokada) return;

            if (bsDetail.Count == 0) return;

            Guid TMPp_Guid = Guid.NewGuid();

            long TMPs = 0;
            DataRowView drCurr = (DataRowView)bsDetail.Current;
            TMPp_Guid = (Guid)drCurr["UID"];
            // The row number is sent only when `chTakP` is checked; otherwise it stays 0. `lpw` is
            // preferred and `lp` is used only when `lpw` is null or 0. For example, `lpw` null and
            // `lp` 5 gives 5, while `lpw` 3 gives 3.
            if (drCurr != null)
                if (chTakP.Checked)
                {
                    if (drCurr["lpw"] != System.DBNull.Value)
                        TMPs = (long)drCurr["lpw"];
                    if (TMPs == 0 && drCurr["lp"] != System.DBNull.Value)
                        TMPs = (long)drCurr["lp"];
                }

            // Starts at 99 so that an empty result set falls into the 99 message. A `Wyk` value
            // outside the listed cases shows nothing and skips the refresh.
            short tmpi = 99;
            // Passes the document UID `_UIDd`, so the procedure works on the whole document's
            // liabilities rather than on one row.
            DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable("EXEC fk_wgKursuFifo_Zobow '" + _UIDd.ToString() + "'," + TMPs.ToString(), false);
            if (tmpT.Rows.Count != 0)
                tmpi = Convert.ToInt16(tmpT.Rows[0]["Wyk"]);
            switch (tmpi)
            {
                // Only code 0 reloads the detail data; every other code just shows a message.
                case 0:
                    Przenis5_4();
                    LoadDetailData(TMPp_Guid);
                    OdswPD();
                    WnMa();
                    break;
                case 1:
                    MessageBox.Show("Brak rozchodu waluty z konta bankowego", "Uwaga");
                    break;
                case 2:
                    MessageBox.Show("Brak zapłaty w walucie za zobowiązania", "Uwaga");
                    break;
                case 3:
                    MessageBox.Show("Zapłata za zobowiązania większa od rozchodu waluty z konta bankowego", "Uwaga");
                    break;
                case 99:
                    MessageBox.Show("Błąd wykonania procedury - powiadom programiste", "Uwaga");
                    break;
            }
        }

        private void cmsOpcje_8_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true))
                return;

            if (_Blokada) return;

            if (bsDetail.Count == 0) return;

            Guid TMPp_Guid = Guid.NewGuid();

            long TMPs = 0;

            DataRowView drCurr = (DataRowView)bsDetail.Current;
            TMPp_Guid = (Guid)drCurr["UID"];
            if (drCurr != null)
                if (chTakP.Checked)
                {
                    if (drCurr["lpw"] != System.DBNull.Value)
                        TMPs = (long)drCurr["lpw"];
                    if (TMPs == 0 && drCurr["lp"] != System.DBNull.Value)
                        TMPs = (long)drCurr["lp"];
                }

            short tmpi = 99;
            // Unlike option 7, this passes the current detail row's UID, so the procedure works on
            // that single entry.
            DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable("EXEC fk_wgKursuFifo_Pozycja '" + TMPp_Guid.ToString() + "'," + TMPs.ToString(), false);
            if (tmpT.Rows.Count != 0)
                tmpi = Convert.ToInt16(tmpT.Rows[0]["Wyk"]);
            switch (tmpi)
            {
                case 0:
                    Przenis5_4();
                    LoadDetailData(TMPp_Guid);
                    OdswPD();
                    WnMa();
                    break;
                case 1:
                    MessageBox.Show("Brak rozchodu waluty z konta bankowego", "Uwaga");
                    break;
                case 2:
                    MessageBox.Show("Brak kwoty w walucie na dekrecie", "Uwaga");
                    break;
                case 3:
                    MessageBox.Show("Kwota dekretu większa od rozchodu waluty z konta bankowego ", "Uwaga");
                    break;
                // Code 4 exists only for this per-entry procedure.
                case 4:
                    MessageBox.Show("Dekret dotyczy konta FIFO  ", "Uwaga");
                    break;
                case 99:
                    MessageBox.Show("Błąd wykonania procedury - powiadom programiste", "Uwaga");
                    break;
            }
        }

        private void btnKPp_Click(object sender, EventArgs e)
        {
            // The contra-account buttons do nothing while `NieKP` is true.
            if (NieKP) return;

            KontoKP(true);
        }

        private void btnKPd_Click(object sender, EventArgs e)
        {
            if (NieKP) return;

            KontoKP(false);
        }

        private void btnKPk_Click(object sender, EventArgs e)
        {
            if (NieKP) return;

            // Emptying the temp table removes the contra account; `JestKP` then clears the label
            // and sets `_KP` to false.
            lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM #DowodyKsSzcz");
            JestKP();
        }


        /// <summary>
        /// `Podstaw` true passes the current row's UID to the editor and empties `#DowodyKsSzcz`
        /// first. False passes `Guid.Empty` and leaves the table as it is.
        /// </summary>
        private void KontoKP(bool Podstaw)
        {
            if (NieKP) return;

            Guid UID_fktDowodyKsSzcz = Guid.Empty;
            if (Podstaw)
            {
                DataRowView drc = (DataRowView)bsDetail.Current;
                if (drc != null)
                {
                    UID_fktDowodyKsSzcz = (Guid)drc["UID"];
                    lanroVio.CommonInfo.ExecuteNonQuerySQL("DELETE FROM #DowodyKsSzcz");
                }
            }
            using (F_Dekret_EditP f_dp = new F_Dekret_EditP(UID_fktDowodyKsSzcz, _JK, _RokObr))
            {
                f_dp.ShowDialog();
                // Re-reads the temp table however the dialog was closed, since the editor may have
                // changed it.
                JestKP();
            }
        }

        /// <summary>
        /// Only the first row's `Konto` is read. No rows, or a null `Konto`, blanks the label and
        /// sets `_KP` to false; otherwise the account is shown and `_KP` becomes true.
        /// </summary>
        private void JestKP()
        {
            if (NieKP) return;

            DataTable tmpt = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Konto FROM #DowodyKsSzcz", false);
            if (tmpt.Rows.Count == 0)
            {
                lblKP.Text = "";
                _KP = false;
                return;
            }
            if (tmpt.Rows[0]["Konto"] == System.DBNull.Value)
            {
                lblKP.Text = "";
                _KP = false;
                return;
            }
            lblKP.Text = "konto przeciwstawne: " + (string)tmpt.Rows[0]["Konto"];
            _KP = true;
        }

        private void F_DokumentSzcz_Activated(object sender, EventArgs e)
        {
            // Refreshing on activation keeps `lblKP` in step with the temp table after other
            // windows have changed it.
            JestKP();
        }

        private void btnWczytajEx_Click(object sender, EventArgs e)
        {
            ImportEx();
        }

        private void ImportEx()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true))
                return;

            if (_Blokada) return;

            // Import needs a saved document, so an empty document UID stops it.
            if (_UIDd == Guid.Empty) return;

            Guid TMPp_GUID = Guid.NewGuid();

            long kontrLpw = 0;
            DataRowView drCurr = (DataRowView)bsDetail.Current;
            if (drCurr != null)
            {
                TMPp_GUID = (Guid)drCurr["UID"];
                if (drCurr != null)
                    if (chTakP.Checked)
                    {
                        if (drCurr["lpw"] != System.DBNull.Value)
                            kontrLpw = (long)drCurr["lpw"];
                        if (kontrLpw == 0 && drCurr["lp"] != System.DBNull.Value)
                            kontrLpw = (long)drCurr["lp"];
                    }
            }

            Guid tmpGUID = Guid.Empty;
            // The dialog needs the document's `UID_fktPaczki`; if the document row is not found,
            // the import is abandoned.
            DataTable tmpDT = lanroVio.CommonInfo.OpenSQLDataTable("SELECT UID_fktPaczki FROM fktDowodyKs WHERE UID = '" + _UIDd + "'", false);
            if (tmpDT.Rows.Count > 0)
            {
                tmpGUID = (Guid)tmpDT.Rows[0]["UID_fktPaczki"];
            }
            else
            {
                return;
            }

            // The `kontrLpw` row number (0 when `chTakP` is unchecked) is passed to the import
            // dialog alongside the package and document UIDs.
            using (F_Dekret_ImportExcel f_Im = new F_Dekret_ImportExcel(tmpGUID, _UIDd, kontrLpw))
            {
                // The reload runs only when the dialog returns OK.
                if (f_Im.ShowDialog() == DialogResult.OK)
                {
                    Przenis5_4();
                    LoadDetailData(TMPp_GUID);
                    OdswPD();
                    WnMa();
                    if (dgMain.Rows.Count > 0)
                    {
                        if (kontrLpw > 0)
                        {
                            // `Find` returns -1 when no row has that `Lpw`, and in that case the
                            // position is left unchanged.
                            int focRow = bsDetail.Find("Lpw", kontrLpw);
                            if (focRow >= 0)
                                bsDetail.Position = focRow;
                        }
                    }
                    else
                        dgMain.Focus();
                }
            }
        }

        /// <summary>
        /// Disposes the designer `components` container only on explicit disposal, then defers to
        /// `Form.Dispose`.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
