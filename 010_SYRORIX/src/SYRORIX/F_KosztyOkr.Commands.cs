/*
 * Carries out the periodic-cost form's menu and button actions: it toggles Arch on the current
 * row, recomputes Rozliczone for unit _JK, opens the F_KosztyOkr_Nal and F_KosztyOkr_Dow dialogs,
 * and prints three views. Each action writes through CommonInfo.ExecuteNonQuerySQL or a dialog,
 * then reloads a grid with LoadData1/2/3, passing a UID to reposition on or Guid.Empty.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using FastReport;
using GUSLib;
using lanroVio;


namespace SYRORIX
{
    public partial class F_KosztyOkr : Form
    {
        #region Pozostałe procedury

        private void cmsOpcje_Arch_Click(object sender, EventArgs e)
        {
            if (bs1.Count > 0)
            {
                DataRowView r = (DataRowView)bs1.Current;
                // s is the inverted Arch value: "1" when the row is currently unarchived,
                // otherwise "0".
                string s = "0";
                Guid g = ((System.Guid)r["UID"]);
                if (!((bool)(r["Arch"])))
                    s = "1";
                Guid gG = g;
                // When _Co1 > 0 and the current row isn't first, the reload targets the preceding
                // row, read from dt1 by bs1.Position - 1.
                if (_Co1 > 0)
                    if (bs1.Position > 0)
                        gG = (System.Guid)dt1.Rows[bs1.Position - 1]["UID"];
                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fk_KosztyCzas SET Arch = {0}, WskTriger = 1 WHERE UID='{1}'", s, g));
                LoadData1(gG);
            }
        }

        private void cmsOpcje_Rozl_Click(object sender, EventArgs e)
        {
            Guid gG = Guid.Empty;
            if (bs1.Count > 0)
                gG = ((System.Guid)((DataRowView)bs1.Current)["UID"]);
            // Sets Rozliczone to 1 for each row of _JK whose Kwota equals sKoszt with nulls taken
            // as 0, e.g. Kwota null and sKoszt 0 gives 1, and to 0 otherwise.
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktKosztyCzas SET Rozliczone=CASE WHEN IsNull(Kwota,0)=IsNull(sKoszt,0) THEN 1 ELSE 0 END WHERE JK='{0}'", _JK));
            LoadData1(gG);
        }

        private void btnNalicz_Click(object sender, EventArgs e)
        {
            // cbJedn.SelectedIndex must index a row of dtJedn; -1 throws.
            string NazwaFF = (string)dtJedn.Rows[cbJedn.SelectedIndex]["Nazwa"];
            using (F_KosztyOkr_Nal f = new F_KosztyOkr_Nal(_JK, NazwaFF, _OkrSprN))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Ustawienia();
                    LoadData1(Guid.Empty);
                    // A non-empty _OkrSprN is selected in cbOkr and copied into _OkrSpr before
                    // grid 2 reloads.
                    if (_OkrSprN != string.Empty)
                    {
                        cbOkr.SelectedValue = _OkrSprN;
                        _OkrSpr = _OkrSprN;
                        LoadData2(Guid.Empty);
                    }
                }
            }

        }

        private void btnDowod_Click(object sender, EventArgs e)
        {
            using (F_KosztyOkr_Dow f = new F_KosztyOkr_Dow(_JK, _OkrSpr))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData3(Guid.Empty);
            }
        }

        private void brnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1);
        }

        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }

        private void btnPrint3_Click(object sender, EventArgs e)
        {
            PrintIt(3);
        }
        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
