/*
 * Deletes and prints records of a single fixed-asset card identified by _UIDk, and routes this
 * form's buttons to those actions. Both delete paths read the card row from stwKartoteka to check
 * its state, ask for confirmation, and write an audit row to toolTraceChanges. Only then do they
 * remove the bound row and push the change through its data adapter. Afterwards they reload the
 * grids and set odsw on an open F_Kartoteka so that form can refresh. The print paths close any
 * F_PrintFR that is already open, then open a new report window bound to the selected row's UID.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using sellaVex;


namespace TELDARO
{
    public partial class F_KartotekaP : Form
    {
        /// <summary>
        /// Deletes the current operation document from bsD. Guards run in order: a row is selected,
        /// TypOperacji is set, the type is not "P", no later document exists, and the card is not
        /// yet disposed. The access check and user confirmation come last, so no database write
        /// happens until all of these pass.
        /// </summary>
        private void DeleteD()
        {

            if (bsD.Current == null)
                return;

            DataRowView drx = (DataRowView)bsD.Current;
            if (drx["TypOperacji"] == DBNull.Value)
                return;

            string rodz = (string)drx["TypOperacji"];
            if (rodz == "P")
            {
                MessageBox.Show("Nie można usunąć dokumentu przychodu !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A null DataOperacji ends the method silently, because the next check needs the date.
            if (drx["DataOperacji"] == DBNull.Value)
                return;

            string dataOp;
            DateTime da = (DateTime)drx["DataOperacji"];
            dataOp = da.ToString("yyyyMMdd");
            // Formats the date as yyyyMMdd, eight digits with the year first, and asks for
            // documents of the same card with a strictly later DataOperacji. Any hit blocks the
            // delete, so only the newest document can go. Another document on the same day does
            // not block it.
            DataTable dtp = CommonInfo.OpenSQLDataTable(String.Format("select * from stwDokumenty WHERE (UID_stwKartoteka='{0}') AND (DataOperacji>'{1}')", _UIDk, dataOp));
            if (dtp.Rows.Count > 0)
            {
                MessageBox.Show("Można usunąć tylko ostatni dokument !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Type "R" skips this check, so it can still be deleted after DataRozchodu is set. For
            // every other type a filled DataRozchodu blocks the delete, and a missing card row
            // ends the method silently.
            if (rodz != "R")
            {
                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                    {
                        MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                    return;
            }


            // When LoginHasAppsRights("T", true, false) returns true the method stops without
            // deleting. The Shown handler disables saving and recalculation under the same
            // condition.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // The audit text combines type, document number and date with "d", then the card's
                // number, kind and sequence number when the card row is found.
                string descr = "Kasowanie dok: " + rodz + " " + (string)drx["NumerDokumentu"] + " z dnia: " + ((DateTime)drx["DataDokumentu"]).ToString("d");

                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select Numer,Rodzaj,NrKolejny from stwKartoteka WHERE UID='{0}'", _UIDk));
                if (dt.Rows.Count > 0)
                {
                    descr = descr + "  nr inw: " + (string)dt.Rows[0]["Numer"] + " rodzaj: " + (string)dt.Rows[0]["Rodzaj"] + " nr.kolejny: " + Convert.ToString(dt.Rows[0]["NrKolejny"]);
                }

                // The host name is cut to its first 30 characters before it goes into the Host
                // column. If that step throws, "-" is stored instead.
                string host = Environment.MachineName;
                try
                {
                    if (host.Length > 30)
                        host = host[..30];
                }
                catch
                {
                    host = "-";
                }

                // Quotes inside login, description and host are doubled before formatting into the
                // SQL literal. The Przyczyna column always receives '-'. The audit row is written
                // before the document row is deleted.
                string sSQL = @"INSERT INTO toolTraceChanges (NazwaMod,NazwaTabeli,Login,Przyczyna,Komunikat,Host)
                    Values('TELDARO','stwDokumenty','{0}','{1}','{2}','{3}')";

                CommonInfo.ExecuteNonQuerySQL(string.Format(sSQL,
                    Convert.ToString(CommonInfo.LoginName)?.Replace("'", "''"),
                    '-',
                    descr.Replace("'", "''"),
                    host.Replace("'", "''")
                ));


                // RemoveCurrent marks the row deleted in dtD, and daD.Update sends that deletion
                // to the database. Without the Update call the row would disappear only from the
                // grid.
                bsD.RemoveCurrent();
                daD.Update(dtD);

                // Reloads the document list, passing Guid.Empty rather than a row key.
                OpenDok(Guid.Empty);

                // Captures the UID of the selected accrual row before OpenNaliczenia reloads bsN,
                // so the method receives that key. It gets Guid.Empty when nothing is selected.
                Guid curGrNal = Guid.Empty;
                if (bsN.Current != null)
                {
                    DataRowView driN = (DataRowView)bsN.Current;
                    curGrNal = (Guid)driN["UID"];
                }
                OpenNaliczenia(curGrNal);

                // Setting odsw to 1 on an open F_Kartoteka tells that form something changed. If
                // no such form is open, nothing else happens.
                F_Kartoteka? fok = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (fok != null)
                {
                    fok.odsw = 1;
                }
            }
        }

        /// <summary>
        /// Deletes the current depreciation-rate row from bsS, using the same sequence as DeleteD:
        /// guards, rights check, confirmation, audit row, delete, reload. The card's disposal state
        /// is checked here before the selection.
        /// </summary>
        private void DeleteS()
        {
            
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk));
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;

            if (bsS.Current == null)
                return;
            DataRowView drx = (DataRowView)bsS.Current;

            if (drx["DataA"] == DBNull.Value)
                return;

            // A rate whose start date DataA equals the card's DataPrzychodu is refused, so that
            // rate row cannot be deleted.
            if ((DateTime)dt.Rows[0]["DataPrzychodu"] == (DateTime)drx["DataA"])
            {
                MessageBox.Show("Stawki są z dokumentu przychodu - nie można usunąć !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                string descr = "Kasowanie stawki amortyzacji od dnia: " + ((DateTime)drx["DataA"]).ToString("d");

                // Reuses dt, which until now held DataPrzychodu and DataRozchodu, to fetch the
                // card's number, kind and sequence number for the audit text.
                dt = CommonInfo.OpenSQLDataTable(String.Format("select Numer,Rodzaj,NrKolejny from stwKartoteka WHERE UID='{0}'", _UIDk));
                if (dt.Rows.Count > 0)
                {
                    descr = descr + "  nr inw: " + (string)dt.Rows[0]["Numer"] + " rodzaj: " + (string)dt.Rows[0]["Rodzaj"] + " nr.kolejny: " + Convert.ToString(dt.Rows[0]["NrKolejny"]);
                }

                string host = Environment.MachineName;
                try
                {
                    if (host.Length > 30)
                        host = host[..30];
                }
                catch
                {
                    host = "-";
                }

                string sSQL = @"INSERT INTO toolTraceChanges (NazwaMod,NazwaTabeli,Login,Przyczyna,Komunikat,Host)
                    Values('TELDARO','stwStawki','{0}','{1}','{2}','{3}')";

                CommonInfo.ExecuteNonQuerySQL(string.Format(sSQL,
                    Convert.ToString(CommonInfo.LoginName)?.Replace("'", "''"),
                    '-',
                    descr.Replace("'", "''"),
                    host.Replace("'", "''")
                ));


                // Marks the rate row deleted in dtS and saves it through daS. OpenStawki then
                // reloads the rates and OpenNaliczenia reloads the accruals with the previously
                // selected key.
                bsS.RemoveCurrent();
                daS.Update(dtS);

                OpenStawki(Guid.Empty);

                Guid curGrNal = Guid.Empty;
                if (bsN.Current != null)
                {
                    DataRowView driN = (DataRowView)bsN.Current;
                    curGrNal = (Guid)driN["UID"];
                }
                OpenNaliczenia(curGrNal);
                
                F_Kartoteka? fok = CommonInfo.FindFormOpen<F_Kartoteka>();
                if (fok != null)
                {
                    fok.odsw = 1;
                }
            }
        }

        /// <summary>
        /// Prints for the active tab: tP3 documents, tP5 usage-place changes, tP6 leases. Any other
        /// tab does nothing.
        /// </summary>
        private void PrintIt()
        {

            if (tc1.SelectedTab == tP3)
                PrintD();
            else if (tc1.SelectedTab == tP5)
                PrintU();
           
            else if (tc1.SelectedTab == tP6)
                PrintDzi();
        }

        private void PrintD()
        {
            if (bsD.Current == null)
                return;

            DataRowView drxD = (DataRowView)bsD.Current;
            if (drxD["TypOperacji"] == DBNull.Value)
                return;
            string rodz = (string)drxD["TypOperacji"];

            // Closes an already open F_PrintFR before a new one is created, and clears the
            // reference so the switch below starts from null.
            Form? fFr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (fFr != null)
            {
                if (fFr is FRPrintingForm.F_PrintFR fp)
                    fp.Close();

                fFr = null;
            }

            // Each known TypOperacji maps to one zest report, a title suffix and a
            // ReportFriendlyName. For example, "C" gives stw_DokCRoz and "stwDokCRoz". An unknown
            // type returns without showing anything.
            switch (rodz)
            {
                case "P":
                    fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokPrz);
                    fFr.Text += "   Przychód środka trwałego";
                    if (fFr is FRPrintingForm.F_PrintFR fo)
                        fo.ReportFriendlyName = "stwDokPrz";
                    break;
                case "R":
                    fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokRoz);
                    fFr.Text += "   Rozchód środka trwałego";
                    if (fFr is FRPrintingForm.F_PrintFR fp)
                        fp.ReportFriendlyName = "stwDokRoz";
                    break;
                case "C":
                    fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokCRoz);
                    fFr.Text += "   Częściowy rozchód środka trwałego";
                    if (fFr is FRPrintingForm.F_PrintFR fq)
                        fq.ReportFriendlyName = "stwDokCRoz";
                    break;
                case "M":
                    fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokMod);
                    fFr.Text += "   Modernizacja środka trwałego";
                    if (fFr is FRPrintingForm.F_PrintFR fr)
                        fr.ReportFriendlyName = "stwDokMod";
                    break;
                case "K":
                    fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokKor);
                    fFr.Text += "   Korekta środka trwałego";
                    if (fFr is FRPrintingForm.F_PrintFR fs)
                        fs.ReportFriendlyName = "stwDokKor";
                    break;
                default:
                    return;
            }

            try
            {
                // Passes the document UID as CurrGUID and opens the report as an MDI child of this
                // form's parent. Exceptions here are shown in an error message box.
                if (fFr is FRPrintingForm.F_PrintFR fo2)
                    fo2.CurrGUID = (Guid)drxD["UID"];
                fFr.MdiParent = MdiParent;
                fFr.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the selected usage-place change from bsU with the stw_DokZmM report. Unlike
        /// PrintD it has no TypOperacji check and no try/catch.
        /// </summary>
        private void PrintU()
        {
            if (bsU.Current == null)
                return;

            DataRowView drxD = (DataRowView)bsU.Current;

            Form? fFr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (fFr != null)
            {
                if (fFr is FRPrintingForm.F_PrintFR fp)
                    fp.Close();

                fFr = null;
            }

            fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokZmM);
            fFr.Text += "   Zmiana miejsca użytkowania środka trwałego";
            ((FRPrintingForm.F_PrintFR)fFr).ReportFriendlyName = "stwDokZmM";
            ((FRPrintingForm.F_PrintFR)fFr).CurrGUID = (Guid)drxD["UID"];
            fFr.MdiParent = MdiParent;
            fFr.Show();
        }

        /// <summary>
        /// Prints the selected lease from bsDz with the stw_DokDzi report, using the same
        /// close-then-create steps as PrintU.
        /// </summary>
        private void PrintDzi()
        {
            if (bsDz.Current == null)
                return;

            DataRowView drxD = (DataRowView)bsDz.Current;

            Form? fFr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (fFr != null)
            {
                if (fFr is FRPrintingForm.F_PrintFR fp)
                    fp.Close();

                fFr = null;
            }

            fFr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.stw_DokDzi);
            fFr.Text += "   Dzierżawa środka trwałego";
            ((FRPrintingForm.F_PrintFR)fFr).ReportFriendlyName = "stwDokDzi";
            ((FRPrintingForm.F_PrintFR)fFr).CurrGUID = (Guid)drxD["UID"];
            fFr.MdiParent = MdiParent;
            fFr.Show();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the accrual grid dgNal to CSV through the shared helper, with the arguments
            // null, false and true.
            CommonInfo.ExtractDatagridToCSV(dgNal,null,false,true);
        }


        private void btnPrzelicz_Click(object sender, EventArgs e)
        {
            // Recalculation is refused for a disposed card and silently skipped when the card row
            // is missing.
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("select DataPrzychodu,DataRozchodu from stwKartoteka WHERE UID='{0}'", _UIDk));
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["DataRozchodu"] != DBNull.Value)
                {
                    MessageBox.Show("Ten środek trwały jest już rozchodowany !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
                return;

            
            // Keeps the selected accrual UID so the list can be reloaded with it after
            // recalculation.
            Guid curGrNal = Guid.Empty;
            if (bsN.Current != null)
            {
                DataRowView driN = (DataRowView)bsN.Current;
                curGrNal = (Guid)driN["UID"];
            }

            // The accruals are reloaded only when F_Przelicz returns OK. The using block disposes
            // the dialog either way.
            using (F_Przelicz fp = new F_Przelicz(_UIDk))
            {
                if (fp.ShowDialog() == DialogResult.OK)
                    OpenNaliczenia(curGrNal);
            }
        }

        /// <summary>
        /// The add and edit buttons share one editor, passing false to add and true to edit.
        /// </summary>
        private void btnAddDz_Click(object sender, EventArgs e)
        {          
            
            EditDz(false);
        }

        private void btnEditDz_Click(object sender, EventArgs e)
        {          
            EditDz(true);
        }

        private void btnDeleteDz_Click(object sender, EventArgs e)
        {
            DeleteDz();
        }

        private void btnAddA_Click(object sender, EventArgs e)
        {
            EditS(false);
        }

        private void btnEditA_Click(object sender, EventArgs e)
        {
            EditS(true);
        }

        private void btnDeleteA_Click(object sender, EventArgs e)
        {
            DeleteS();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {         
            EditD();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteD();
        }

        /// <summary>
        /// This button always prints the selected document through PrintD, whichever tab is active.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintD();
        }

        private void btnPrintUz_Click(object sender, EventArgs e)
        {
            PrintU();
        }

        private void btnPrintDz_Click(object sender, EventArgs e)
        {
            PrintDzi();
        }

        /// <summary>
        /// When LoginHasAppsRights("T", true, false) returns true, saving and recalculation are
        /// disabled once the form is first shown.
        /// </summary>
        private void F_KartotekaP_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnSave.Enabled = false;
                btnPrzelicz.Enabled = false;
            }
        }

        private void cbSK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key clears SK to DBNull. ResetBindings then refreshes the bound
                // controls, because the value was written straight to the row.
                drv["SK"] = DBNull.Value;
                bs.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens F_TrFK1 modally for this card and disposes it when it closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (F_TrFK1 f = new F_TrFK1(_UIDk))
            { 
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then defers to
        /// Form.Dispose.
        /// </summary>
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
