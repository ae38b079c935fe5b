/*
 * Fills the filter combo boxes from lookup tables, runs the stored procedure fkn_NalZob_Kontr with
 * the form's underscore-prefixed filter fields to fill the main grid, and sends toolbar, keyboard
 * and grid events to actions on the current row. Those fields, together with zmKontr, bs, dt and
 * the running totals kwWn and kwMa, are the state shared by every method here. The Shown handler
 * applies settings, calls Slowniki, copies the fields into the check boxes and radio buttons, then
 * calls LoadData; Nalicz later copies control values back into the fields and reloads only when
 * one of them differs. Row actions take UID_fktDowodyKsSzcz from the current row and query the
 * linked records before they open another form or report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using FastReport;
using System.Threading;
using TorsaTec;

namespace SYRORIX
{
    public partial class F_NalZob_Kontr : Form
       
    {
       
        /// <summary>
        /// Binds four combo boxes to freshly queried tables and then selects the values held in
        /// _RokObr, _JK, _TabOds and _TabOdsU. DataSource is set before SelectedValue, so the
        /// stored value is looked up in a list that already exists. It has to run before LoadData
        /// or Nalicz, because Nalicz reads its filter values back from these combos.
        /// </summary>
        public void Slowniki()
        {

            ///Słownik roków
            dtRok = new DataTable();
            // Rows come newest first by DataDo, so the top entry is the latest year.
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;


            ///Słownik jednostek
            dtJedn = new DataTable();
            String quer = "SELECT ";
            // For the User login type, a JK is listed only when the access rows joined on this
            // login and module give Dostep = 1; ISNULL treats a missing access row as 0. Other
            // login types see every row. The login and module names are formatted into the SQL
            // text, so null becomes empty and single quotes are doubled.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                quer += String.Format(" MA.JK,MA.Nazwa, MA.Sekretariat FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", (CommonInfo.LoginName ?? "").Replace("'", "''"), (CommonInfo.ModuleName ?? "").Replace("'", "''"));
            }
            else
            {
                quer += " JK,Nazwa, Sekretariat FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(quer, false, null);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // The Sekretariat column loaded here is read later by Nalicz through SelectedItem to
            // show or hide the document-preview controls.
            cbJedn.SelectedValue = _JK;
            
            dtTabOds = new DataTable();

            dtTabOds = CommonInfo.OpenSQLDataTable("select Symbol,Nazwa from fksTabOdsWykaz ORDER BY Symbol", false, null);
            cbTabOds.DisplayMember = "Symbol";
            cbTabOds.ValueMember = "Symbol";
            cbTabOds.DisplayMemberColList = new string[] { "Symbol", "Nazwa" };
            cbTabOds.DataSource = dtTabOds;
            // An empty _TabOds clears the text instead of selecting, and Nalicz reads empty text
            // as no table. Length is read directly, so _TabOds must not be null when this runs.
            if (_TabOds.Length == 0) cbTabOds.Text = "";
            else
            cbTabOds.SelectedValue = _TabOds;

            // A separate table from the same query gives cbTabOdsU its own list, so WinForms
            // binding does not tie its selection to cbTabOds, as it would if both used one data
            // source.
            dtTabOdsU = new DataTable();
            dtTabOdsU = CommonInfo.OpenSQLDataTable("select Symbol,Nazwa from fksTabOdsWykaz ORDER BY Symbol", false, null);
            cbTabOdsU.DisplayMember = "Symbol";
            cbTabOdsU.ValueMember = "Symbol";
            cbTabOdsU.DisplayMemberColList = new string[] { "Symbol", "Nazwa" };
            cbTabOdsU.DataSource = dtTabOdsU;
            if (_TabOdsU.Length == 0) cbTabOdsU.Text = "";
            else
                cbTabOdsU.SelectedValue = _TabOdsU;
        }

        /// <summary>
        /// Clears the marked totals, shows a progress window, runs the procedure with every filter
        /// field plus Co, and binds the new table to the grid and navigator. When UIDr is not empty
        /// and a row has that value in UID_R, that row becomes current after the reload. If the
        /// procedure fails with a SqlException, the message is shown and the grid is bound to the
        /// new, empty table.
        /// </summary>
        public void LoadData(byte Co, Guid UIDr)
        {
            
            dgMain.Visible = false;
            // The totals are reset because the new rows start unmarked; ZmienWSK adds to and
            // subtracts from these values as rows are toggled.
            kwWn = 0;
            kwMa = 0;
            tbSumaMa.Text = String.Empty;
            tbSumaWn.Text = String.Empty;
            tbSaldoWnMa.Text = String.Empty;

            F_ProgressForm fProgress = new F_ProgressForm();
              
            fProgress.InfoMsg = "Ładuję dane..";
            fProgress.HideProgressBar = true;
            fProgress.Show();
            // Lets the progress window paint before the fill blocks the UI thread.
            Application.DoEvents();
          
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string quer = "EXEC fkn_NalZob_Kontr @IDKontr,@JK,@RokObr,@Zatw,@Pozycje,@TabOds,@TabOdsU,@ZawszeU,@LiczOds,@Co";
                SqlCommand scQuer = new SqlCommand(quer, CommonInfo.Conn);
                scQuer.Parameters.AddWithValue("@IDKontr", _IDKontr);
                scQuer.Parameters.AddWithValue("@JK", _JK);
                // Null strings are sent as empty strings so the parameter carries a value rather
                // than a .NET null.
                scQuer.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                // Boolean filters reach the procedure as 0 or 1.
                scQuer.Parameters.AddWithValue("@Zatw", _Zatw ? 1 : 0);
                scQuer.Parameters.AddWithValue("@Pozycje", _Pozycje);
                scQuer.Parameters.AddWithValue("@TabOds", _TabOds ?? "");
                scQuer.Parameters.AddWithValue("@TabOdsU", _TabOdsU ?? "");
                scQuer.Parameters.AddWithValue("@ZawszeU", _ZawszeU ? 1 : 0);
                scQuer.Parameters.AddWithValue("@LiczOds", _LiczOds ? 1 : 0);
                scQuer.Parameters.AddWithValue("@Co", Co);
                // ADO.NET counts CommandTimeout in seconds, so the fill may run for up to 3000
                // seconds.
                scQuer.CommandTimeout = 3000;
                da = new SqlDataAdapter(scQuer);
                // AddWithKey also brings over key information from the result schema when the fill
                // creates the columns of dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message,"Błąd",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

            fProgress.Close();

            // The form is enabled here whether or not the fill succeeded.
            this.Enabled = true;
            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (dgMain.Rows.Count > 0)
            {
               if (UIDr!= Guid.Empty)
                {
                    // Find returns -1 when no row matches, and then the position stays on the
                    // first row.
                    int ind1 = bs.Find("UID_R", UIDr);
                    if (ind1 >= 0)
                    {
                        bs.Position = ind1;
                    }
                }
                dgMain.Focus();
            }
        }

        /// <summary>
        /// Opens the stored scan or PDF linked to the current row's posting line. Its register
        /// entry must carry an IDSekr, and the database named after the current one with the suffix
        /// _DocImg must exist. Rows with no posting-line UID or no IDSekr are ignored without a
        /// message.
        /// </summary>
        void PokazDokSekr()
        {

            if (bs.Current == null)
                return;
            DataRowView
              dr = bs.Current as DataRowView;
            if (dr["UID_fktDowodyKsSzcz"]!=DBNull.Value)

               

            {
                // The LEFT join still returns a row when the document has no register entry;
                // IDSekr is then DBNull and the next check stops.
                DataTable dtUID =  CommonInfo.OpenSQLDataTable(String.Format(
                    @"select r.IDSekr, DB_NAME()+'_DocImg' AS DBName, DB_ID(DB_NAME()+'_DocImg') AS DBID from fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                LEFT OUTER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID
                WHERE (ds.UID='{0}') ",
                   (Guid)dr["UID_fktDowodyKsSzcz"]), false, null);
                if (dtUID.Rows.Count > 0 && dtUID.Rows[0]["IDSekr"]!= System.DBNull.Value)
                {
                    // SQL Server's DB_ID gives NULL when no database has that name, so the viewer
                    // is not opened against a missing database.
                    if (dtUID.Rows[0]["DBID"] == System.DBNull.Value)
                    {
                        // The message text is the start argument of a new thread running
                        // SplashInfoThread.DoWork, and the method returns without waiting for it.
                        Thread t1 = new Thread(SplashInfoThread.DoWork);
                        t1.Start("Nie skonfigurowano bazy przechowywania dokumentów PDF/obrazów");
                        return;
                    }
                    using (TorsaTec.F_PodgladDok fPodgladDok = new TorsaTec.F_PodgladDok((string)dtUID.Rows[0]["DBName"], Convert.ToInt32(dtUID.Rows[0]["IDSekr"]), "RejestrP", TorsaTec.F_PodgladDok.OperRights.All))
                    {
                        fPodgladDok.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the filter controls and reloads only when at least one differs from its stored
        /// field or zmKontr is set. For example, if only xZatw was ticked, _Zatw differs, so all
        /// fields are copied from the controls and LoadData(0, Guid.Empty) runs; if nothing
        /// changed, the grid and its marks stay as they are.
        /// </summary>
        private void Nalicz()
        {
            // Assumes a JK is selected and that its column comes back as smallint; a null
            // SelectedValue fails this cast.
            short jk1 = (short)cbJedn.SelectedValue;
            // btnSekr, the preview grid column, its separator and the menu item are shown only
            // when the selected JK row has Sekretariat set.
            btnSekr.Visible = cbJedn.SelectedItem == null ? false : Convert.ToBoolean((cbJedn.SelectedItem as DataRowView)["Sekretariat"]);
             dgcDokSekr.Visible = btnSekr.Visible;
            sep_Sekr.Visible = btnSekr.Visible;
            cmsOpcje_AddDokSekr.Visible = btnSekr.Visible;
            string rok1 = (string)cbRok.SelectedValue;
            // The radio buttons map to 1 to 4 in order xR, xA, xN, xNw; if none is checked the
            // value stays 0.
            byte IloscPoz1 = 0;
            if (xR.Checked)
                IloscPoz1 = 1;
            else if (xA.Checked)
                IloscPoz1 = 2;
             else if (xN.Checked)
                IloscPoz1 = 3;
            else if (xNw.Checked)
                IloscPoz1 = 4;

            

            bool Zatw1 = (bool)xZatw.Checked;
            string TabOds1 = "";
            // SelectedValue is read only when the combo shows text; empty text keeps the empty
            // filter.
            if (cbTabOds.Text.Length > 0)
                TabOds1 = (string)cbTabOds.SelectedValue;
            string TabOdsU1 = "";
            if (cbTabOdsU.Text.Length > 0)
                TabOdsU1 = (string)cbTabOdsU.SelectedValue;
            bool ZawszeU1 = (bool)xZawszeU.Checked;
            bool LiczOds1 = (bool)xLiczOds.Checked;

            if (zmKontr || _JK!=jk1 || _RokObr!=rok1 || _Pozycje != IloscPoz1 || _Zatw!=Zatw1 || _TabOds!=TabOds1 || _TabOdsU!=TabOdsU1 || _ZawszeU!=ZawszeU1 || _LiczOds!=LiczOds1)

            {
                _JK = jk1;
                _RokObr = rok1;
                _Pozycje = IloscPoz1;
                _Zatw = Zatw1;
                _TabOds = TabOds1;
                _TabOdsU = TabOdsU1;
                _ZawszeU = ZawszeU1;
                _LiczOds = LiczOds1;
                // Clearing zmKontr means a following call with unchanged controls does not reload.
                zmKontr = false;
                LoadData(0,Guid.Empty);
            }
        }

        /// <summary>
        /// Opens F_RejestrVAT modally for the register entry behind the current row's posting line.
        /// Nothing opens when that line has no register entry, and the rights check can stop the
        /// action with a message.
        /// </summary>
        private void Rejestr()
        {
            if (bs.Current == null)
                return;
            DataRowView
              dr = bs.Current as DataRowView;
            Guid UIDr = Guid.Empty;
            Guid UIDd = Guid.Empty;
            if (dr["UID_fktDowodyKsSzcz"] != DBNull.Value)

            {

                DataTable dtUID = CommonInfo.OpenSQLDataTable(String.Format(
                   @"select d.UID,d.UID_fktRejestr from fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                WHERE ds.UID='{0}'",
                   (Guid)dr["UID_fktDowodyKsSzcz"]), false, null);
                if (dtUID.Rows.Count > 0 && dtUID.Rows[0]["UID_fktRejestr"] != DBNull.Value)
                {
                    // Here a true result shows the no-rights message and returns. With the
                    // arguments ("D", false, true) in btnM_Click, a true result instead lets the
                    // action go ahead, so what the result means depends on the two flags.
                    if (CommonInfo.LoginHasAppsRights("D", true, false))
                    {
                        MessageBox.Show("Brak uprawnień - rejstracja danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                     UIDr = (Guid)dtUID.Rows[0]["UID_fktRejestr"];
                    UIDd = (Guid)dtUID.Rows[0]["UID"];
                    using (F_RejestrVAT fRejestrVAT = new F_RejestrVAT(UIDr, UIDd, -1, -1, _JK, _RokObr, string.Empty))
                    {
                        fRejestrVAT.ShowDialog();
                    }
                }


            }
        }

        /// <summary>
        /// Opens F_Dokumenty or reuses an open one, and points it at the batch, document and
        /// posting line of the current row through Ustaw. QPaczki is passed to the form and is true
        /// when the period is blocked or the batch has a DataZatw. For example, OkrSpr whose period
        /// has neither DataBlokady nor DataBlokadyFK gives 'N', and with DataZatw null QPaczki
        /// stays false.
        /// </summary>
        private void DowKs()
        {

            if (bs.Current == null)
                return;
            DataRowView
              dr = bs.Current as DataRowView;
            Guid UIDds = Guid.Empty;
            Guid UIDp = Guid.Empty;
            Guid UIDd = Guid.Empty;
            if (dr["UID_fktDowodyKsSzcz"] != DBNull.Value)

            {
                UIDds = (Guid)dr["UID_fktDowodyKsSzcz"];
                DataTable dtUID = CommonInfo.OpenSQLDataTable(String.Format(
                   @"select p.OkrSpr,p.DataZatw,UIDp=p.UID,UIDd=d.UID from fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID    
                WHERE ds.UID='{0}'",
                   UIDds), false, null);
                // The INNER joins return a row only when the line has a document inside a batch,
                // so UIDp and UIDd are both read from an existing row.
                if (dtUID.Rows.Count > 0 && dtUID.Rows[0]["UIDd"]!= DBNull.Value)
                {
                    if (CommonInfo.LoginHasAppsRights("D", true, false))
                    {
                        MessageBox.Show("Brak uprawnień - rejstracja danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    UIDp = (Guid)dtUID.Rows[0]["UIDp"];
                    UIDd = (Guid)dtUID.Rows[0]["UIDd"];
                    bool QPaczki = false;
                    // The CASE gives 'T' when either block date is set for the period whose start
                    // falls within a tblOkresySpraw range. OkrSpr is formatted into the SQL text
                    // with quotes doubled.
                    string ok = (string)CommonInfo.ReturnSingleValueFromSQL(String.Format(
                                @"SELECT Tak=CASE WHEN (o.DataBlokady Is Null) AND (r.DataBlokadyFK Is Null) THEN 'N' ELSE 'T' END 
                            FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo 
                            WHERE o.Symbol='{0}'", ((string)dtUID.Rows[0]["OkrSpr"]).Replace("'", "''")));


                    if (ok == "T" ) 
                     QPaczki = true;
                    if (!QPaczki )
                    {
                        if (dtUID.Rows[0]["DataZatw"] != DBNull.Value)
                            QPaczki = true;
                    }

                    // One F_Dokumenty window is shared: a new one becomes an MDI child of this
                    // form's parent, and both new and existing windows then get the same Ustaw
                    // call.
                    Form FrmOpen2 = CommonInfo.FindFormOpen("F_Dokumenty");
                    if (FrmOpen2 == null)
                    {
                        FrmOpen2 = new F_Dokumenty(QPaczki, UIDp);
                        FrmOpen2.MdiParent = this.MdiParent;
                        FrmOpen2.Show();
                    }
                    (FrmOpen2 as F_Dokumenty).Ustaw(QPaczki, UIDp, UIDd, UIDds);
                    FrmOpen2.BringToFront();
                }


            }
        }
        /// <summary>
        /// Opens F_ObrKontrRej modally only when a contractor is set; the Shown handler treats
        /// _IDKontr of -1 as no contractor.
        /// </summary>
        private void ObrKontrRej()
        {
           
            if (_IDKontr > -1)
            using (F_ObrKontrRej fObrKontrRej = new F_ObrKontrRej(_JK, _RokObr, _IDKontr))
            {   fObrKontrRej.ShowDialog();

            }
        }

        /// <summary>
        /// Runs only when the rights check with "Z" returns true. Any open F_PrintFR is closed
        /// first so a single report window exists. The new one receives the contractor, JK and year
        /// and opens non-modally as an MDI child. The next three print handlers follow the same
        /// steps and differ only in report kind, caption suffix and ReportFriendlyName.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {

            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                if (CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()!=null)
                CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>().Close();
            FRPrintingForm.F_PrintFR fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PotwSaldZ);
            fCurrRep.Text += "    Wezwanie do potwierdzenia sald (zł)";
            fCurrRep.CurrID = _IDKontr;
            fCurrRep.CurrJK = _JK;
            fCurrRep.CurrRokObr = _RokObr;
                fCurrRep.ReportFriendlyName = "PotwSaldZ";
            fCurrRep.MdiParent = this.MdiParent;
            fCurrRep.Show();
        }
        }

        private void btnPrint3_Click(object sender, EventArgs e)
        {

            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                if (CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>() != null)
                    CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>().Close();
                // Same steps as btnPrint1_Click, with report kind fk_PotwSaldW.
                FRPrintingForm.F_PrintFR fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PotwSaldW);
            fCurrRep.Text += "    Wezwanie do potwierdzenia sald (waluta)";
            fCurrRep.CurrID = _IDKontr;
            fCurrRep.CurrJK = _JK;
            fCurrRep.CurrRokObr = _RokObr;
                fCurrRep.ReportFriendlyName = "PotwSaldW";
                fCurrRep.MdiParent = this.MdiParent;
            fCurrRep.Show();
            }
        }

        private void btnPrint4_Click(object sender, EventArgs e)
        {

            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                if (CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>() != null)
                    CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>().Close();
                // Same steps, with report kind fk_ZestPotwSald.
                FRPrintingForm.F_PrintFR fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZestPotwSald);
            fCurrRep.Text += "    Zestawienie wezwań do potwierdzenia sald";
            fCurrRep.CurrID = _IDKontr;
            fCurrRep.CurrJK = _JK;
            fCurrRep.CurrRokObr = _RokObr;
                fCurrRep.ReportFriendlyName = "ZestPotwSald";
                fCurrRep.MdiParent = this.MdiParent;
            fCurrRep.Show();
            }
        }
        private void btnPrnt2_Click(object sender, EventArgs e)
        {

            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                if (CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>() != null)
                    CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>().Close();
                // Same steps, with report kind fk_ZapisyKontr.
                FRPrintingForm.F_PrintFR fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyKontr);
            fCurrRep.Text += "    Zapisy księgowe kontrahenta";
            fCurrRep.CurrID = _IDKontr;
            fCurrRep.CurrJK = _JK;
            fCurrRep.CurrRokObr = _RokObr;
                fCurrRep.ReportFriendlyName = "ZapisyKontr";
                fCurrRep.MdiParent = this.MdiParent;

            fCurrRep.Show();
            }
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {

            // Hands the grid as shown to the shared CSV export in CommonInfo.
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

        private void btnO_Click(object sender, EventArgs e)
        {
            ObrKontrRej();
        }

        /// <summary>
        /// Prints the sales or warehouse document linked to the current row's posting line, after
        /// closing any open report window. When the document has both IDs, the sales document wins.
        /// When it has neither, only the splash message appears.
        /// </summary>
        private void btnF_Click(object sender, EventArgs e)
        {

            if (bs.Current == null)
                return;
            DataRowView
              dr = bs.Current as DataRowView;
            if (dr["UID_fktDowodyKsSzcz"] != DBNull.Value)

            {
                // The WHERE clause keeps only documents that carry at least one of the two IDs, so
                // a returned row always selects one of the branches below.
                DataTable dtUID = CommonInfo.OpenSQLDataTable(String.Format(
                    @"select d.ID_tblDokSprz,d.ID_tblDokMag from fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                LEFT OUTER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID
                WHERE (ds.UID='{0}') AND (( d.ID_tblDokSprz Is Not Null) OR (d.ID_tblDokMag Is Not Null))",
                    (Guid)dr["UID_fktDowodyKsSzcz"]), false, null);
                if (dtUID.Rows.Count > 0)
                {
                    FRPrintingForm.F_PrintFR fCurrRep = CommonInfo.FindFormOpen< FRPrintingForm.F_PrintFR>();
                    if (fCurrRep != null)
                        fCurrRep.Close();
                    if (dtUID.Rows[0]["ID_tblDokSprz"] != DBNull.Value)
                    {
                        DataTable dtT1 = CommonInfo.OpenSQLDataTable(String.Format("select Typ FROM tblDokSprz WHERE ID={0} ", (int)dtUID.Rows[0]["ID_tblDokSprz"]), false, null);
                        if (dtT1.Rows.Count > 0)
                        {
                            // Sales documents of Typ "PPA" use the DokumentSprzP1 layout. Any
                            // other type, or a missing tblDokSprz row, uses DokumentSprz1.
                            if ((string)dtT1.Rows[0]["Typ"] == "PPA")
                                fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprzP1);
                            else
                                fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                        }
                        else
                            fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
 
                        fCurrRep.Text += "    Dokument sprzedaży";
                        fCurrRep.CurrID = (int)dtUID.Rows[0]["ID_tblDokSprz"];
                        fCurrRep.ReportFriendlyName = "DokSprz";
                    }
                    else if (dtUID.Rows[0]["ID_tblDokMag"] != DBNull.Value)
                    {
                        fCurrRep = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentMag);
                        fCurrRep.Text += "    Dokument magazynowy";
                        fCurrRep.CurrID = (int)dtUID.Rows[0]["ID_tblDokMag"];
                        fCurrRep.ReportFriendlyName = "DokMag";
                    }


                    // fCurrRep always holds a new window here, because the WHERE clause makes one
                    // branch run.
                    fCurrRep.MdiParent = this.MdiParent;
                    fCurrRep.Show();
                }

                else
                {
                    Thread t1 = new Thread(SplashInfoThread.DoWork);
                    t1.Start("Pozycja nie odwołuje się do dokumentu w P88-Obrót");
                }
            }




        }

        private void btnSekr_Click(object sender, EventArgs e)
        {
            PokazDokSekr();
        }

        private void tbtnR_Click(object sender, EventArgs e)
        {
            Rejestr();
        }

        private void btnM_Click(object sender, EventArgs e)
        {
            // Only a true rights result opens the window. An F_Monity already open is just brought
            // to the front, with the arguments it was first opened with.
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                Form FrmOpen1 = CommonInfo.FindFormOpen("F_Monity");
                if (FrmOpen1 == null)
                {
                    FrmOpen1 = new TorsaTec.F_Monity(_RokObr, _JK, _IDKontr) as Form;

                    FrmOpen1.MdiParent = this.MdiParent;
                    FrmOpen1.Show();
                }
                FrmOpen1.BringToFront();
            }
           
        }

        /// <summary>
        /// Finds the chart-of-accounts UID for the current row's Konto, trimmed and quote-doubled,
        /// under _JK and _RokObr. Only when one is found does it open F_NalZob_Kontr_Konto, or
        /// re-point an open one through Ustaw, using the same contractor and filter fields. If
        /// there is no current row, no Konto or no match, nothing happens.
        /// </summary>
        private void btnKonto_Click(object sender, EventArgs e)
        {


            Guid _UID1 = Guid.Empty;
            DataRowView rRow = bs.Current as DataRowView;
            if (rRow != null && rRow["Konto"]!= DBNull.Value)
            {

               DataTable dtUID= CommonInfo.OpenSQLDataTable(String.Format("Select UID from fktPlanKont WHERE JK={0} AND RokObr='{1}' AND Konto='{2}'",_JK,(_RokObr ?? "").Replace("'", "''"),((string)rRow["Konto"]).Trim().Replace("'", "''")),false, null);
                if (dtUID.Rows.Count > 0)
                    _UID1 = (Guid)dtUID.Rows[0]["UID"];

            }
            if (_UID1 != Guid.Empty) 
            {
          

                Form FrmOpen1 = CommonInfo.FindFormOpen("F_NalZob_Kontr_Konto");
                if (FrmOpen1 == null)
                {
                    FrmOpen1 = new F_NalZob_Kontr_Konto(_JK, _RokObr, _IDKontr, _Pozycje, _Zatw, _UID1) as Form;

                    FrmOpen1.MdiParent = this.MdiParent;
                    FrmOpen1.Show();
                }
                else
                {
                    (FrmOpen1 as F_NalZob_Kontr_Konto).Ustaw(_JK, _RokObr, _IDKontr, _Pozycje, _Zatw, _UID1);
                }
                FrmOpen1.BringToFront();
            }
        }

        /// <summary>
        /// Saves the window layout, reports OK to a caller that waits on DialogResult, and closes
        /// any open F_NalZob_Kontr_Konto window.
        /// </summary>
        private void F_NalZob_Kontr_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            this.DialogResult = DialogResult.OK;
            var fo = CommonInfo.FindFormOpen("F_NalZob_Kontr_Konto");
            if (fo != null)
                fo.Close();
        }

        /// <summary>
        /// Order matters: Slowniki must bind the combos before the check boxes and radio buttons
        /// are set from the fields, and LoadData runs last with those fields.
        /// </summary>
        private void F_NalZob_Kontr_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            tbKontr.Focus();
            Slowniki();
            if (_Zatw) xZatw.Checked= true;
            if (_ZawszeU) xZawszeU.Checked = true;
            // _Pozycje uses the same 1 to 4 mapping as Nalicz; 0 leaves every radio button
            // unchecked.
            if (_Pozycje == 1) xR.Checked = true; else
                if (_Pozycje == 2) xA.Checked = true; else
                if (_Pozycje == 3) xN.Checked = true; else
                if (_Pozycje == 4) xNw.Checked = true;
            if (_IDKontr == -1)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "";
            }
            else
            {
                tbKontr.Text = _IDKontr.ToString();
                NazwaKontr(_IDKontr,String.Empty);
                // zmKontr is cleared after NazwaKontr, so a later Nalicz reloads only when a
                // filter differs or the contractor is changed again.
                zmKontr = false;
            }
            // This sets the shared CommonInfo timeout, not only the timeout of this form's own
            // command.
            CommonInfo.SQLCommandTimeout = 3000;

            LoadData(0,Guid.Empty);
        }

        /// <summary>
        /// Keys found in the shared accelerator table are handled first and consumed. Enter or
        /// Space then toggles the mark on the current row, and Escape closes the form.
        /// </summary>
        private void F_NalZob_Kontr_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyPressed = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyPressed))
            {
                switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    // Search looks up a contractor when tbKontr has focus; anywhere else it runs
                    // the grid search.
                    case Accelerators.Search: if (tbKontr.Focused)
                            WyszukajKontrahenta("");
                        else
                            Wyszukaj();
                        break;
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Print: PrintIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;

                    default: break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) 
            { if (bs.Current!=null)
                ZmienWSK(bs.Position);
                               
                  
                e.Handled = true;
                return; 
            }
            if (e.KeyCode == Keys.Escape) 
            {
                this.Close();
                e.Handled = true;
            }

        }

        /// <summary>
        /// Toggles the mark on one row and updates the marked totals. p is a binding-source
        /// position and is mapped to the matching dt row through its DataRowView, because sorting
        /// in the grid can change the order. Only rows with Lp 1 and WSK other than "A" change: "V"
        /// becomes a space and its amounts are subtracted, and a space becomes "V" and its amounts
        /// are added. For example, marking a row with 100.00 in Wn and another with 30.00 in Ma
        /// shows 100.00 and 30.00 with a balance of 70.00.
        /// </summary>
        void ZmienWSK(int p)
        {
            p = dt.Rows.IndexOf(((DataRowView)bs[p]).Row);
            string wn1 = "Wn";
            string ma1 = "Ma";
            // With _Pozycje 4 the WnW and MaW columns are totalled instead of Wn and Ma.
            if (_Pozycje == 4)
            {
                wn1 = "WnW";
                ma1 = "MaW";
            }
           // Lp must come back as smallint and WSK as a string for these casts.
           if ((short)dt.Rows[p]["Lp"] == 1&&(string)dt.Rows[p]["WSK"]!="A")
                {
                    if ((string)dt.Rows[p]["WSK"]=="V") { dt.Rows[p]["WSK"] = " "; 

                        if (dt.Rows[p][wn1]!= DBNull.Value)
                        kwWn -=(decimal)dt.Rows[p][wn1];
                        if (dt.Rows[p][ma1] != DBNull.Value)
                            kwMa -= (decimal)dt.Rows[p][ma1];
                       }
                    else if ((string)dt.Rows[p]["WSK"] == " ")
                        { dt.Rows[p]["WSK"] = "V";
                        if (dt.Rows[p][wn1] != DBNull.Value)
                            kwWn += (decimal)dt.Rows[p][wn1];
                        if (dt.Rows[p][ma1] != DBNull.Value)
                            kwMa += (decimal)dt.Rows[p][ma1];
                    }
                    // Totals show only while one of them is positive. If both are zero or
                    // negative, for example kwWn -5 and kwMa 0, all three boxes are cleared,
                    // including the balance.
                    if (kwWn > 0 || kwMa > 0)
                    {
                        tbSumaWn.Text = kwWn.ToString("N2");
                        tbSumaMa.Text = kwMa.ToString("N2");

                    }
                    else
                    {
                        tbSumaMa.Text = String.Empty;
                        tbSumaWn.Text = String.Empty;
                    }
                    if (tbSumaWn.TextLength == 0 && tbSumaMa.TextLength == 0)
                        tbSaldoWnMa.Text = String.Empty;
                    else
                    {
                        tbSumaWn.Text = kwWn.ToString("N2");
                        tbSumaMa.Text = kwMa.ToString("N2");
                        tbSaldoWnMa.Text = (kwWn - kwMa).ToString("N2");
                    }


                }

            

            
        }

        /// <summary>
        /// Header rows, with index -1, are ignored. A double-click on the preview column opens the
        /// document, and one anywhere else toggles the mark like Enter does, since the grid row
        /// index matches the position in bs the grid is bound to.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgcDokSekr.Index)
                {
                    PokazDokSekr();
                    return;
                }
                ZmienWSK(e.RowIndex);
            }
    }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Making the right-clicked cell current moves bs.Current to that row, so the
            // context-menu actions work on the row under the mouse.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Select the clicked cell
                dgMain.CurrentCell = clickedCell;

                // Get mouse position relative to the grid
                var relativeMousePosition = dgMain.PointToClient(Cursor.Position);

                // Show the context menu
                cmsOpcje.Show(dgMain, relativeMousePosition);
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            // Passes an empty string, as the Search accelerator does when tbKontr has focus.
            WyszukajKontrahenta("");
        }
    }
}
