using lanroVio;
using SYRORIX;
using System.ComponentModel;
using System.Data;

namespace SYRORIX
{
    public partial class F_ContrW : System.Windows.Forms.Form
    {
        private readonly FormSettingStore? frmSettings;
        private DataTable dtRok;
        private DataTable dtJedn;
        private DataTable dtZest;
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel dgPar;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.Label lKontr;
        private System.Windows.Forms.Label lKonto;
        private gnCommonControls.gnComboBoxCtrlEx cbZest;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripButton btnNalicz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcprR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcP18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcK18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlgorytm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcW18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcpr18;
        private System.Windows.Forms.ToolStripDropDownButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint1;
        private System.Windows.Forms.ToolStripMenuItem btnPrint2;

        public F_ContrW()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(P_GLOBAL.ProgInfoXml, Settings.Util);
        }

        //########################################################################
        private void fmMain_Load(object sender, EventArgs e)
        {
                        
            var dgMgr = new DataGridManager();            
            dgMgr.PreparePanelForInitialization(dgMain);            

            TSMgr.Init(btnPrint);            
            // The master key is set from P_Env.glcn before any later work on this form.
            Crypto.SetMasterKey(P_Env.glcn);
            gFm_Wait.ExecuteWithProgress(btnNalicz);

            // Rendering and drawing setup run after the grid panel has been prepared above.
            RenderKpX(dgMain); DataGridDrawing(dgMain);

        }
        //########################################################################         
        private void cbZest_Enter(object sender, EventArgs e)
        {

            // An empty selection skips the control so focus does not stop on it.
            if (CB.SelectedIdValue == "")
                gFunc.GoToNextControl(sender as System.Windows.Forms.Control);
        }
        //########################################################################
        private void dgMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;

            // The user column is always left open for editing.
            if (e.ColumnIndex == dg.Columns["dgcUzytkownik"].Index) return;
            if (e.RowIndex == dg.NewRowIndex) return;
            // Row 1 is never handled by the checks below, so its editing is left as is.
            if (e.RowIndex == 1) return;
            // Rows whose algorithm is not "Uzytkownik" return here without cancelling.
            if (dg.Rows[e.RowIndex].Cells["dgcAlgorytm"].Value.ToString()!= "Uzytkownik") return;




            // On "Uzytkownik" rows, columns left of dgcP1 (lp, name and yearly totals) cannot be
            // edited.
            if (e.ColumnIndex < dg.Columns["dgcP1"].Index)
            {
                e.Cancel = true;
                return;
            }
            
        }
                       //#########################################################################
        private void dgMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Recalculation runs only when the current cell holds an uncommitted change, so
            // leaving an unchanged cell does nothing.
            if (!dg.IsCurrentCellDirty) return;
            // Only dgcP columns drive the recalculation, and only on "Uzytkownik" rows.
            if (!dg.Columns[e.ColumnIndex].Name.StartsWith("dgcP")) return;
            if (dg.Rows[e.RowIndex].Cells["dgcAlgorytm"].Value.ToString() != "Uzytkownik") return;


            // Empty cells count as 0 through the default passed to GetVal.
            decimal p = (decimal)GetVal(dg.Rows[e.RowIndex].Cells[e.ColumnIndex], 0);
            decimal j = (decimal)GetVal(dg.Rows[e.RowIndex].Cells[e.ColumnIndex-1],0);
            decimal w = p - j;

            // The target cells are found by offset from the edited dgcP column: +2 and +3 reach
            // the third and fourth columns of its group. The source is the column just left of it.
            // Reordering the grid columns changes which cells are read and written.
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = w;
            // The share is (1 - j / w) * 100 and is 0 when w is 0. For example, p = 1000 and j =
            // 400 give w = 600, and 1 - 400 / 600 gives 33.33.
            dg.Rows[e.RowIndex].Cells[e.ColumnIndex + 3].Value = w != 0 ? (1M-j / w)*100 : 0;
        }
        //######################################################################
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is not DataGridView dg) return;
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                // Enter reruns the end-of-edit recalculation for the current cell and is
                // swallowed, so the grid does not move to the next row.
                dgMain_CellEndEdit(sender, new DataGridViewCellEventArgs(dg.CurrentCell.ColumnIndex, dg.CurrentCell.RowIndex));
                e.Handled = true;
            }
            // Space starts editing on the user column with the text selected and is not passed on
            // to the grid.
            if (e.KeyCode == Keys.Space && dg.CurrentCell.ColumnIndex == dg.Columns["dgcUzytkownik"].Index)
            {
                e.Handled = true;
                dg.BeginEdit(true);
            }
        }
        //########################################################################         
        private void fmMain_Shown(object sender, EventArgs e)
        {
            CB.SetFocus(cbRok);
        }
        //########################################################################
        private void filterRowHeaderControl1_FilterChanged(object sender, EventArgs e)
        {
        }
        //########################################################################
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {

        }
        //########################################################################         
        private void btnNew_Click(object sender, EventArgs e)
        {
        }
        //########################################################################         
        private void btnCopyItem_Click(object sender, EventArgs e)
        {
        }
        //########################################################################         
        private void bindingSourceMain_PositionChanged(object sender, EventArgs e)
        {
        }
        #region KM
        //########################################################################         
        private void Nalicz()     {
            // With no set chosen nothing is computed and the grid keeps its current rows.
            if (cbZest.SelectedValue.ToString() == "") return;
            decimal pr, Kr, Wr;

            // Each run rebuilds the grid from scratch, so manual edits from a previous run are
            // lost.
            dgMain.Rows.Clear();
            int lp = 0;

            //Oblicz
            foreach (var r in dtZest.AsEnumerable().Where(a => a.Field<int>("ID_Zestaw") == (int)cbZest.SelectedValue && a.Field<int>("ICzyZestawBlok") == 0).OrderBy(a => a.Field<int>("INumer")))
            {
                lp++;
                var newRow = dgMain.Rows.Add();
                var row = dgMain.Rows[newRow];
                row.Cells["dgcLp"].Value = lp;
                row.Cells["dgcNazwa"].Value = r["NWierSchemat"];
                // A nonzero IPLPo selects the "Math" path, which sums both INrKonta1 and
                // INrKonta2. Otherwise only INrKonta1 is summed.
                if ((int)GetPole(r,"IPLPo")!=0) { row.Cells["dgcAlgorytm"].Value = "Math"; 
                    // Kr sums all amounts of the set for the line's accounts. pr on the next line
                    // adds the ICzyPrzychod=1 filter, so pr is a part of Kr.
                    Kr = eu.Suma("Kwota", dtJedn, "ID_Zestaw=" + cbZest.SelectedValue + " and (INrKonta =" + r["INrKonta1"] + " or INrKonta= " + r["INrKonta2"] + ")");
                    pr = eu.Suma("Kwota", dtJedn, "ID_Zestaw=" + cbZest.SelectedValue + " and (INrKonta =" + r["INrKonta1"] + " or INrKonta= " + r["INrKonta2"] + ") and ICzyPrzychod=1");
                    row.Cells["dgcPR"].Value = "0%"; row.Cells["dgcKR"].Value = Kr; row.Cells["dgcWR"].Value = 0M;
                    // This maps the selected set to its paired set id. IPK maps to DeMinimis, IPR
                    // to De909, CPK to CPKDeMinimis, and every other set to CPR.
                    row.Cells["dgcPRr"].Value = cbZest.SelectedValue.ToString() == ((int)P_E.Zestawy.IPK).ToString() ? ((int)P_E.Zestawy.DeMinimis).ToString() : cbZest.SelectedValue.ToString() 
                        == ((int)P_E.Zestawy.IPR).ToString() ? ((int)P_E.Zestawy.De909).ToString() : cbZest.SelectedValue.ToString() == ((int)P_E.Zestawy.CPK).ToString() ? ((int)P_E.Zestawy.CPKDeMinimis).ToString() : ((int)P_E.Zestawy.CPR).ToString();

                    int kol = eu.ManualSwitch(r["ICzyPodatkowy"],0,1,3);
                    for (int k = 0; k < 3; k++) {
                        // Threshold rows are matched on year, set and IR = kol + k, so the three
                        // passes read IR values kol, kol + 1 and kol + 2.
                        P o = gFunc.CreateP(dtRok.AsEnumerable().Where(a => a.Field<int>("IRok") == (int)cbRok.SelectedValue && a.Field<int>("ID_Zestaw_NKUP") == (int)cbZest.SelectedValue && a.Field<int>("IR") == kol + k).OrderBy(a => a.Field<int>("ID")).ToList());
                        // KProg is applied as a percent to both totals. For example, Kr = 1000 and
                        // KProg = 40 give p = 400.
                        decimal j = pr * o.KProg / 100; decimal p = Kr * o.KProg / 100;
                        // Each of the three thresholds owns a block of six column numbers. For
                        // example, k = 0 fills columns 1 and 2, k = 1 fills 7 and 8, and k = 2
                        // fills 13 and 14.
                        int c = k * 6;
                        row.Cells["dgcP" + (c + 1)].Value = o.Proc;
                        row.Cells["dgcK" + (c + 1)].Value = o.KProg;
                        row.Cells["dgcW" + (c + 1)].Value = o.Warunek;
                        row.Cells["dgcPr" + (c + 1)].Value = row.Cells["dgcKR"].Value;

                        row.Cells["dgcP" + (c + 2)].Value = j;
                        row.Cells["dgcK" + (c + 2)].Value = p;
                        row.Cells["dgcW" + (c + 2)].Value = p - j;
                        // When p is 0 the cell shows "0" instead of dividing.
                        row.Cells["dgcpr" + (c + 2)].Value = p == 0 ? "0" : Rsp.FormatPercentage(((decimal)(1 - (j / p))));
                    }
                } else { row.Cells["dgcAlgorytm"].Value = "Manual"; 
                    Kr = eu.Suma("Kwota", dtJedn, "ID_Zestaw=" + cbZest.SelectedValue + " and INrKonta =" + r["INrKonta1"]);
                    pr = eu.Suma("Kwota", dtJedn, "ID_Zestaw=" + cbZest.SelectedValue + " and INrKonta =" + r["INrKonta1"] + " and ICzyPrzychod=1");
                    Wr = Kr - pr;
                    // The test reads as (100 * Kr) != 0, so prc is the plain fraction pr / Kr, not
                    // a percentage, and is 0 when Kr is 0. For example, pr = 250 and Kr = 1000
                    // give 0.25.
                    decimal prc = 100m * Kr != 0 ? pr / Kr : 0m;
                    row.Cells["dgcPR"].Value =Rsp.FormatPercent(prc);
                    row.Cells["dgcKR"].Value = Kr; row.Cells["dgcWR"].Value =pr;
                    row.Cells["dgcPr"].Value = Wr.ToString();
                    // f stays -1 unless ICzyPodatkowy is exactly 1.
                    int f = -1;
                    if ((int)GetPole(r, "ICzyPodatkowy") == 1) f = 1;
                    // This branch runs only when IPLPo is 0, so Wr * IPLPo is 0 and p0 always
                    // equals pr here.
                    decimal p0 = pr + (Wr * (int)GetPole(r, "IPLPo"));
                    // The sign f touches only the Wr term. For example, pr = 200, Kr = 1000, IPLJe
                    // = 1 and f = -1 give Wr = 800 and pj = 200 - 800 = -600.
                    decimal pj = pr + (Wr * (int)GetPole(r, "IPLJe")) * f;

                    row.Cells["dgcP1"].Value = 0;
                    row.Cells["dgcK1"].Value = 0;
                    row.Cells["dgcW1"].Value = 0;
                    row.Cells["dgcPr1"].Value = "0";

                    row.Cells["dgcP2"].Value = pj;
                    row.Cells["dgcK2"].Value = Kr;
                    row.Cells["dgcW2"].Value = Kr-pj;
                    row.Cells["dgcPr2"].Value = Kr>0 ?  Rsp.FormatPercentage((decimal)(1 - (pj / Kr))):"0";

                    row.Cells["dgcP3"].Value = p0;
                    row.Cells["dgcK3"].Value = Kr;
                    row.Cells["dgcW3"].Value = Kr-p0;
                    row.Cells["dgcPr3"].Value = Kr>0? Rsp.FormatPercentage((decimal)(1 - (p0 / Kr))):"0";
                    }
            }
        }
        //########################################################################         
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbZest_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // The calculation reruns on a set change only when a result is already on screen. An
            // empty grid waits for btnNalicz.
            if (dgMain.Rows.Count>0) Nalicz();
        }        //########################################################################         
        private void lblZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
        //########################################################################         
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
        }
        //########################################################################         
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Any mouse button moves the current cell, so a following action works on the clicked
            // cell. Header clicks, with index -1, are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0) dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex];
        }

        private void btnNalicz_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void btnUstawienia_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // The base period row for P_E.IDBaza must exist, since Rows[0] is read without a
            // check.
            DataTable dtbaza = P_FKArr.dtOkresTP.Select($"ID={P_E.IDBaza}").CopyToDataTable();
            // The row is copied into a clone of BazyKsH so the report gets a table with that
            // schema.
            DataTable aaa = P_FKArr.BazyKsH.Clone(); aaa.ImportRow(dtbaza.Rows[0]);
            // The report is keyed by the IR = 0 row for the turnover year and the selected set.
            // When none exists the click does nothing.
            DataRow rrr=dtRok.AsEnumerable().Where(a=>a.Field<int>("IRok")==P_Env.RokObrot && a.Field<int>("ID_Zestaw_NKUP")== (int)cbZest.SelectedValue && a.Field<int>("IR")==0 ).FirstOrDefault();
            if (rrr == null) return;
            _ = new P88_Raporty.F_ViewerRap($"P88_KPZRDZUFIN.fdr", "rok#" + gUSLib.ConvFun.Func.DTConvertor(aaa), "iCel#" + rrr["ID"].ToString());
                    
        }

        private void btnPrint2_Click(object sender, EventArgs e)
        {

            DataTable dtbaza = P_FKArr.dtOkresTP.Select($"ID={P_E.IDBaza}").CopyToDataTable();
            DataTable aaa = P_FKArr.BazyKsH.Clone(); aaa.ImportRow(dtbaza.Rows[0]);
            // This is the same lookup as for the first report; only the report file differs.
            DataRow rrr = dtRok.AsEnumerable().Where(a => a.Field<int>("IRok") == P_Env.RokObrot && a.Field<int>("ID_Zestaw_NKUP") == (int)cbZest.SelectedValue && a.Field<int>("IR") == 0).FirstOrDefault();
            if (rrr == null) return;
            _ = new P88_Raporty.F_ViewerRap($"P88_KPZEPZUFIN.fdr", "rok#" + gUSLib.ConvFun.Func.DTConvertor(aaa), "iCel#" + rrr["ID"].ToString());

        }
        //########################################################################         
    }
}
