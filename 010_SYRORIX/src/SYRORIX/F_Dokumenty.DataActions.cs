/*
 * Lets a user browse and maintain the documents of one package (_UID) in a master grid (bs/dt/da)
 * with their entry lines in a detail grid (bsDetail/dtDetail/daDetail). AddStandard runs a chain
 * of modal dialogs after a new document is created, Edit opens it in F_DokumentSzcz, and DeleteIt
 * removes the current row and may roll back the numbering counter. Ustawienia reads the package
 * row into _JK, _OkrSpr, _RokObr and _NumDow, and the queries in LoadData and DeleteIt depend on
 * those fields. Each save or add ends in LoadData, which rebuilds the master binding and reselects
 * a document by UID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using sellaVex;
using lanroVio;
using System.Net.NetworkInformation;

namespace SYRORIX
{
    public partial class F_Dokumenty : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates a new document through F_Dokumenty_Add and then opens the VAT register, WW
        /// register and schema dialogs. The KSeF and sekretariat arguments are only passed on to
        /// F_RejestrVAT, and to F_SchematyDow on the automat path. sekretariatId defaults to -1.
        /// </summary>
        private void AddStandard(string ksefFileName, int ksefDeclarationId, string nrKSeF, string ksefHash, int sekretariatId = -1)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }

            if (_Blokada)
            {
                return;
            }

            bool noErr = true;

            // The UID is generated here and passed to F_Dokumenty_Add so that, after OK, _UIDd and
            // every follow-up query refer to the same new document.
            var UIDdNew = Guid.NewGuid();            

            // _SK is cleared before the dialog and tested after it. A non-empty value afterwards
            // chooses the fksAutomaty path; otherwise the register comes from the document type.
            _SK = string.Empty;
            fokusdgMain = true;

            using (F_Dokumenty_Add f = new F_Dokumenty_Add(_UID, UIDdNew))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _UIDd = UIDdNew;                    

                    DataTable dtt;

                    if (_SK != string.Empty)
                    {
                        dtt = new DataTable();
                        dtt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.WW,a.* FROM fksAutomaty a
                        LEFT OUTER JOIN
                        (SELECT w.NRej, WW=g.Typ
                        FROM fksWykazRej w INNER JOIN fksGrupyRej g ON w.GRej =g.GRej) r
                        ON a.NRej = r.NRej
                        WHERE (a.SK= '{0}') 
                        -- AND (IsNull(a.NRej,0)>0)", _SK?.Replace("'", "''")), false, null);

                        if (dtt.Rows.Count > 0)
                        {
                            // A null BezRejestru counts as false, so the VAT register dialog runs
                            // unless the flag is explicitly true.
                            if (dtt.Rows[0]["BezRejestru"] == DBNull.Value || !(bool)dtt.Rows[0]["BezRejestru"])
                            {
                                // A null or non-positive NRej skips both register dialogs, but the
                                // schema dialog still opens when noErr is true.
                                if (dtt.Rows[0]["NRej"] != DBNull.Value && Convert.ToInt32(dtt.Rows[0]["NRej"]) > 0)
                                {
                                    int NRej = (Int32)dtt.Rows[0]["NRej"];
                                    // -1 stands for "no NRejP" when the automat row has none.
                                    int NRejP = -1;
                                    if (dtt.Rows[0]["NRejP"] != DBNull.Value)
                                    {
                                        NRejP = (Int32)dtt.Rows[0]["NRejP"];
                                    }

                                    using (F_RejestrVAT f1 = new F_RejestrVAT(Guid.Empty, _UIDd, NRej, NRejP, _JK, _RokObr, _OkrSpr))
                                    {
                                        f1.PodstawFaktureKSeF(ksefFileName, ksefDeclarationId, nrKSeF, ksefHash);
                                        f1.PodstawZSekretariatu(sekretariatId);
                                        // Cancelling the VAT register sets noErr, which stops the
                                        // WW register and the schema dialog that follow.
                                        if (f1.ShowDialog() != DialogResult.OK)
                                        {
                                            noErr = false;
                                        }
                                    }
                                    if (noErr == true && dtt.Rows[0]["WW"] != DBNull.Value && !(bool)dtt.Rows[0]["BezRejestruWW"])
                                    {
                                        // Only register group types 4 and 5 lead to the WW
                                        // register dialog.
                                        if (Convert.ToInt16(dtt.Rows[0]["WW"]) == 4 || Convert.ToInt16(dtt.Rows[0]["WW"]) == 5)
                                        {
                                            // Stays DateTime.MinValue when the document has no
                                            // linked fktRejestr row yet, for example if the VAT
                                            // dialog saved nothing.
                                            DateTime dw = DateTime.MinValue;

                                            DataTable dtr = CommonInfo.OpenSQLDataTable(string.Format("SELECT r.DataWystawienia FROM fktDowodyKs d INNER JOIN fktRejestr r ON d.UID_fktREjestr=r.UID WHERE d.UID='{0}'", _UIDd), false, null);
                                            if (dtr.Rows.Count > 0)
                                            {
                                                dw = (DateTime)dtr.Rows[0]["DataWystawienia"];
                                            }

                                            using (F_RejestrWW f1 = new F_RejestrWW(Guid.Empty, _UIDd, _JK, _RokObr, _OkrSpr, true, dw))
                                            {
                                                if (f1.ShowDialog() != DialogResult.OK)
                                                {
                                                    noErr = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The schema dialog runs only if no earlier dialog on this path returned
                        // something other than OK.
                        if (noErr)
                        {
                            using (F_SchematyDow f2 = new F_SchematyDow(_SK, _UIDd, 0))
                            {
                                f2.PokazPodgladDokumentu(sekretariatId, ksefFileName);
                                f2.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        dtt = new DataTable();
                        dtt = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT t.*, r.WW FROM fksTypyDow t
                        INNER JOIN fktDowodyKs d ON t.Typ=d.Typ
                        LEFT OUTER JOIN
                        (SELECT w.NRej, WW=g.Typ
                        FROM fksWykazRej w INNER JOIN fksGrupyRej g ON w.GRej =g.GRej) r
                        ON t.NRej = r.NRej
                        WHERE (d.UID= '{0}') AND (IsNull(t.NRej,0)>0)", _UIDd), false, null);
                        // The WHERE clause keeps only types with NRej > 0, so the cast below
                        // always reads a positive number. No rows means the document's type has no
                        // register, and no dialog opens.
                        if(dtt.Rows.Count>0)
                        {
                            int NRej = (Int32)dtt.Rows[0]["NRej"];
                            // This path never passes an NRejP, unlike the automat path above.
                            int NRejP = -1;

                            using (F_RejestrVAT f1 = new F_RejestrVAT(Guid.Empty, _UIDd, NRej, NRejP, _JK, _RokObr, _OkrSpr))
                            {
                                f1.PodstawFaktureKSeF(ksefFileName, ksefDeclarationId, nrKSeF, ksefHash);
                                f1.PodstawZSekretariatu(sekretariatId);
                                if (f1.ShowDialog() != DialogResult.OK)
                                {
                                    noErr = false;
                                }
                            }
                            if (noErr == true && dtt.Rows[0]["WW"] != DBNull.Value)
                            {
                                if (Convert.ToInt16(dtt.Rows[0]["WW"]) == 4 || Convert.ToInt16(dtt.Rows[0]["WW"]) == 5)
                                {
                                    // Unlike the automat path, this passes false and no issue
                                    // date.
                                    using (F_RejestrWW f1 = new F_RejestrWW(Guid.Empty, _UIDd, _JK, _RokObr, _OkrSpr, false, DateTime.MinValue))
                                    {
                                        if (f1.ShowDialog() != DialogResult.OK)
                                        {
                                            noErr = false;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Reload selects the new document by _UIDd. Zmiany then flags any open
                    // F_Paczki window.
                    LoadData(_UIDd, true);
                    Zmiany();

                    if (_SK != string.Empty)
                    {
                        // After an automat-based add, the detail cursor moves to the first line
                        // whose WskKolor equals 1, if there is one.
                        int pos = bsDetail.Find("WskKolor", 1);
                        if (pos >= 0)
                        {
                            bsDetail.Position = pos;
                        }
                    }
                    dgMain.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the current document's lines in F_DokumentSzcz as an MDI child of this form's
        /// parent. If such a window is already open, it is reused and brought to the front instead
        /// of opening a second one.
        /// </summary>
        private void Edit()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }

            if (bs.Count == 0)
            {
                return;
            }

            fokusdgMain = true;

            _UIDd=(Guid)((DataRowView)bs[bs.Position])["UID"];

            Form f2 = CommonInfo.FindFormOpen("F_DokumentSzcz");
            if (f2 == null)
            {
                f2 = new F_DokumentSzcz(_UIDd, _Blokada, false);
                f2.MdiParent = this.MdiParent;

                f2.Show();
            }
            f2.BringToFront();


        }

        /// <summary>
        /// Deletes the current document after confirmation and saves at once. When numbering mode 1
        /// is on, it also decrements the per-type counter if the deleted number was the last one
        /// issued.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }

            if (_Blokada)
            {
                return;
            }

            if (bs.Current == null)
            {
                return;
            }
            fokusdgMain = true;

            // Remembers the row above the deleted one for reselection. Deleting position 2 of five
            // reselects position 1. Deleting the first or only row leaves Guid.Empty, and LoadData
            // then selects the last row.
            Guid UID = Guid.Empty;
            if (bs.Count > 1 && bs.Position > 0)
            {
                UID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
            }

           

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć dowód księgowy: " + Convert.ToString(((DataRowView)bs.Current)["NrDow"]) + "?", "Uwaga!!!"))
            {
                string sqlNumer = null;
                DataRow rowDel = ((DataRowView)bs.Current).Row;
                // Numbering rollback only applies when the unit's NumDow is 1, as read in
                // Ustawienia.
                if (_NumDow == 1)
                {
                    string s = Convert.ToString(((DataRowView)bs.Current)["NrDow"]);
                    // The number is the text after the last '-' in NrDow, so "KP-12" gives 12. No
                    // dash, or a suffix that is not a number, gives no rollback.
                    int l = s.LastIndexOf("-");
                    if (l > -1)
                    {
                        s = s.Substring(l + 1, s.Length - l-1).Trim();
                        try
                        {
                            l = Convert.ToInt32(s);
                        }
                        catch
                        {
                            l = 0;
                        }

                        if (l > 0)
                        {
                            DataTable d = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nr=IsNull(Numer,0),* FROM fksNumeracjaDow WHERE (JK = {0}) AND (OkrSpr = '{1}') AND (Typ = '{2}')", _JK, _OkrSpr?.Replace("'", "''"), Convert.ToString(((DataRowView)bs.Current)["Typ"]).Replace("'", "''")), false, null);
                            if (d.Rows.Count > 0)
                            {
                                // The counter is only decremented if it still equals the deleted
                                // number, so deleting an older document (for example 7 while the
                                // counter is 12) leaves numbering unchanged.
                                if (Convert.ToInt32(d.Rows[0]["Nr"]) == l)
                                {
                                    // The extra Numer={3} condition repeats the check inside the
                                    // UPDATE, so nothing changes if the counter moved since the
                                    // SELECT.
                                    sqlNumer = (string.Format("UPDATE fksNumeracjaDow SET Numer=Numer-1 WHERE (JK = {0}) AND(OkrSpr = '{1}') AND (Typ = '{2}')  AND (Numer={3})",
                                        _JK, _OkrSpr?.Replace("'", "''"), Convert.ToString(((DataRowView)bs.Current)["Typ"]).Replace("'", "''"), l));
                                }
                            }
                        }
                    }
                }
                // Detaching the handler keeps bs_CurrentChanged from running while the row is
                // removed. SaveData then calls LoadData, which attaches the handler to a new
                // BindingSource.
                bs.CurrentChanged -= new EventHandler(this.bs_CurrentChanged);
                bs.RemoveCurrent();
                bs.CurrentChanged -= new EventHandler(this.bs_CurrentChanged);
                SaveData(UID);
                // After a successful adapter delete the row is accepted and becomes Detached. If
                // the update raised a SqlException it stays Deleted, and the counter is not
                // touched.
                if (sqlNumer != null && rowDel.RowState == DataRowState.Detached)
                {
                    CommonInfo.ExecuteNonQuerySQL(sqlNumer);
                }
            }
        }

        /// <summary>
        /// Sets Odsw on an open F_Paczki window, and does nothing when none is open. Called after
        /// changes made here.
        /// </summary>
        private static void Zmiany()
        {
            F_Paczki f = CommonInfo.FindFormOpen<F_Paczki>();
            if (f == null)
            {
                return;
            }
            f.Odsw = true;
        }

        /// <summary>
        /// Writes pending changes of dt through da and reloads with UIDd selected. The reload runs
        /// even when validation fails or the database reports an error, so the grid always shows
        /// the stored state.
        /// </summary>
        private void SaveData(Guid UIDd)
        {
            
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    // In LoadData, da is given only a DeleteCommand, so removed rows are what this
                    // sends.
                    this.da.Update(this.dt);
                    Zmiany();
                    
                }
                catch (SqlException ee)
                {
                    // SQL errors are shown by CommonInfo and not rethrown, so execution continues
                    // to the reload.
                    CommonInfo.SQLErrorHandlerMsg(ee);
                }
            }
            LoadData(UIDd, true);
        }

        /// <summary>
        /// Reads the package row and the settings of its unit into fields and labels. If the
        /// package row is missing, none of the fields change.
        /// </summary>
        private void Ustawienia()
        {
            DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT JK,OkrSpr,NrPaczki,Opis FROM fktPaczki WHERE UID='{0}'", _UID), false, null);
            if (dt1.Rows.Count != 0)
            {
                _JK = (short)dt1.Rows[0]["JK"];
                _OkrSpr = (string)dt1.Rows[0]["OkrSpr"];
                _NrPaczki = (Int32)dt1.Rows[0]["NrPaczki"];
                lblPaczka.Text = "Dowody księgowe paczki: " + _NrPaczki.ToString();
                if (dt1.Rows[0]["Opis"] != DBNull.Value)
                {
                    lblPaczka.Text = lblPaczka.Text + " - " + (string)dt1.Rows[0]["Opis"];
                }

                // _RokObr is the tblOkresySpraw symbol whose date range contains the end date
                // (DataDo) of the package's period. If no range matches, the previous value stays.
                dt1 = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", _OkrSpr?.Replace("'", "''")), false, null);
                if (dt1.Rows.Count != 0)
                {
                    _RokObr = (string)dt1.Rows[0]["Symbol"];
                }
                LJedn.Text = "";
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa,NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={0}", _JK), false, null);
                if (dt1.Rows.Count != 0)
                {
                    LJedn.Text = "jednostka: " + _JK.ToString() + " - " + (string)dt1.Rows[0]["Nazwa"] +
                        "                    okres sprawozdawczy: " + _OkrSpr;
                    // A null NumDow arrives as 0 via IsNull, which turns numbering rollback in
                    // DeleteIt off.
                    _NumDow = Convert.ToByte(dt1.Rows[0]["NumDow"]);
                }

                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT SP FROM fksJednKalk WHERE JK={0}", _JK), false, null);
                if (dt1.Rows.Count != 0)
                {
                    // The detVatSP column is hidden when the unit's SP flag is null or false. It
                    // is never shown again here.
                    if (dt1.Rows[0]["SP"] == DBNull.Value || !(bool)dt1.Rows[0]["SP"])
                    {
                        dgcdetVatSP.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The two add buttons are mutually exclusive: units with Sekretariat enabled add through
        /// the sekretariat button, and all others through the KSeF button. DBNull counts as
        /// disabled.
        /// </summary>
        private void UstawDostepDoDodawaniaZKSeF()
        {
            var value = CommonInfo.ReturnSingleValueFromSQL($"SELECT Sekretariat FROM fksJednKalk WHERE JK={_JK}");
            var sekretariatEnabled = value != DBNull.Value && Convert.ToBoolean(value);
          
            btnAddKSeF.Enabled = !sekretariatEnabled;
            btnAddSekretariat.Enabled = sekretariatEnabled;
        }

        /// <summary>
        /// Rebuilds the master grid from the database. It keeps the current sort column, sort order
        /// and, if withFilter is true, the filter, then positions on UID. The LoadData calls in
        /// this form pass true.
        /// </summary>
        public void LoadData(Guid UID, bool withFilter)
        {
            DataGridViewColumn newColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            string filtr = string.Empty;
            if (withFilter)
            {
                filtr = bs != null ? bs.Filter : string.Empty;
            }
            // New BindingSource and DataTable objects are created on each load, so handlers
            // attached to the old bs are not carried over.
            bs = new BindingSource();
            dt = new DataTable();

            // The progress window is closed after the try block, so it also closes when loading
            // fails with a SqlException.
            lanroVio.F_ProgressForm f = new lanroVio.F_ProgressForm();
            f.StepMsg = "Pobieram dowody księgowe z paczki";
            f.HideProgressBar = true;
            f.Show();

            try
            {
                string filtr1,sss="''";
                // The Tresc1 column shows either the Tresc of a document's first line (ordered by
                // lpw, falling back to lp) or OpisOpGosp. The header text set at the end matches
                // this choice.
                if (chTresc.Checked)
                {
                    sss = @" (SELECT Top 1 Tresc  FROM fktDowodyKsSzcz   WHERE (UID_fktDowodyKs=d.UID)  ORDER BY IsNull(lpw,lp), lp)";
                }
                else
                {
                    sss = @"d.OpisOpGosp";
                }
                // Wn, Ma and Saldo sum only lines on accounts with Sprawozd=0, and the P columns
                // only lines with Sprawozd=1. The W columns sum KwotaW over all lines. Strona 1 is
                // the Wn side, so Wn 100 and Ma 30 give Saldo 70. Rej is 'R' when a register row
                // is linked, and Pow is 'P' when that row has an NRejP. Mag, Symbol and the
                // document fields prefer tblDokSprz over tblDokMag.
                filtr1 = @"SELECT  Lp=ROW_NUMBER()  OVER (ORDER BY d.NrEwid), d.*,a.Wn,a.Ma,a.Saldo,
	            Rej = case when UID_fktRejestr is Null then '' ELSE 'R' end,
	            Pow = case when UID_fktRejestr is not Null then (case when (Select COUNT(*) FROM fktRejestr WHERE (UID=d.UID_fktRejestr) AND (NRejP Is Not Null))>0 then 'P' ELSE '' end) ELSE '' end,
	            WW = case when UID_fktWW is Null THEN '' ELSE 'W' END,
                a.WnW,a.MaW,a.SaldoW,a.WnP,a.MaP,a.SaldoP,d.KwotaOpGosp,
	            niezgOE=CASE WHEN dbo.FK_BrakOE('{0}',{1},d.UID)='B' THEN 'V' ELSE '' END,
                Mag=IsNull(ms.Nr_Mag,md.Nr_mag),
                Symbol=IsNull(ms.Typ,CASE WHEN md.KodDok Is Null THEN '' ELSE convert(varchar(10),md.KodDok) END),
                DokMag=IsNull(ms.NrDokum,md.NrDokum),DataWystDok=IsNull(ms.DataWystawienia,md.DataWystawienia),
                Tresc1={2}
                FROM fktDowodyKs d
                LEFT OUTER JOIN
                (SELECT d1.UID,Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds1.Strona=1) THEN ds1.Kwota ELSE Null END), 
                     Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds1.Strona=0) THEN ds1.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds1.Strona=1) THEN ds1.Kwota ELSE -ds1.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds1.Strona=1 THEN ds1.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds1.Strona=0 THEN ds1.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds1.Strona=1) THEN ds1.KwotaW ELSE -ds1.KwotaW END),
                    WnP=SUM(CASE WHEN(ds1.Strona=1) AND (k.Sprawozd=1) THEN ds1.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds1.Strona=0)  AND (k.Sprawozd=1) THEN ds1.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds1.Strona=1) THEN ds1.Kwota ELSE -ds1.Kwota END) ELSE Null END)
                FROM fktDowodyKs d1
                INNER JOIN fktDowodyKsSzcz ds1 ON d1.UID=ds1.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds1.UID_fktPlanKont=k.UID
                WHERE d1.UID_fktPaczki='{3}'
                GROUP BY d1.UID) a ON d.UID=a.UID
                LEFT OUTER JOIN tblDokSprz ms ON d.ID_tblDokSprz=ms.ID
                LEFT OUTER JOIN tblDokMag md ON d.ID_tblDokMag=md.ID
                WHERE d.UID_fktPaczki='{3}'  ORDER BY d.NrEwid";

                // Placeholders: {0} is _RokObr, {1} is _JK, {2} is the Tresc1 expression and {3}
                // is the package UID, which filters both the outer query and the aggregate
                // subquery.
                SqlCommand cmd = new SqlCommand(string.Format(filtr1, _RokObr?.Replace("'", "''"),_JK,sss, _UID), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the source key information into dt along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set up, with a 300-second timeout, and it is bound to
                // each row's UID column.
                SqlCommand deletecommand = new SqlCommand("DELETE FROM fktDowodyKs WHERE UID=@UID", CommonInfo.Conn);
                deletecommand.CommandTimeout = 300;
                string paramName = "UID";
                deletecommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                deletecommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                deletecommand.Parameters["@" + paramName].SourceColumn = paramName;
                da.DeleteCommand = deletecommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ee)
            {
                MsgBox.Show(ee.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            f.Close();

            // Only a non-empty saved filter is reapplied to the new BindingSource.
            if (filtr != string.Empty)
            {
                bs.Filter = filtr;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
           
            // The previous sort column is reapplied. Any order other than Ascending is treated as
            // descending.
            if (newColumn != null)
            {
                dgMain.Sort(newColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            // With more than one row the default is the last row; a UID that Find locates takes
            // precedence. With one row the position is already 0.
            if (bs.Count > 1)
            {
                int iii = bs.Count - 1;
                if (UID != Guid.Empty)
                {
                    iii = bs.Find("UID", UID);
                    if (iii < 0)
                    {
                        iii = bs.Count - 1;
                    }
                }
                if (iii >= 0)
                {
                    bs.Position = iii;
                }
            }

            // The filter button shows checked exactly when a filter was restored.
            btnFilter.Checked = !string.IsNullOrEmpty(filtr);
            // The handler is attached only after positioning, so setting Position above does not
            // fire it. It is then called once by hand for the final current row.
            bs.CurrentChanged += new EventHandler(this.bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
            if(chTresc.Checked)
            {
                dgMain.Columns[dgcTresc1.Index].HeaderText = @"Treść pierwszego dekretu";
            }
            else
            {
                dgMain.Columns[dgcTresc1.Index].HeaderText = @"Opis operacji gospodarczej";
            }
        }

        /// <summary>
        /// Rebuilds the detail grid for the current master row and stores that row's UID in _UIDd.
        /// With no current row, _UIDd is Guid.Empty and the query returns no lines.
        /// </summary>
        private void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            _UIDd = Guid.Empty;

            if (bs.Current != null)
            {
                DataRowView dr = bs.Current as DataRowView;
                _UIDd = (Guid)dr["UID"];
            }
            else
            {
                _UIDd = Guid.Empty;
            }
            try
            {

                // Lines are ordered by lpw, falling back to lp. Wn and Ma split Kwota by Strona.
                // RozrachunkiN gives a label for codes 1 to 8 and empty text otherwise. Kontrahent
                // prefers client, then employee, then office. RozksB checks fktRozksiegowanieB
                // only when TakBud is true, and is otherwise a blank.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT LpD=ROW_NUMBER()  OVER (ORDER BY IsNull(ds.lpw,ds.lp), ds.lp),ds.*,
                Wn=CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END,Ma=CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END,
                WnW=CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END,MaW=CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END,
                w.IDWaluty,w.Kurs,w.nrTabeli,w.Dzien,
                k.Konto,NazwaKonta=k.Nazwa,k.Rozrachunki,k.Fifo,k.ObiektEwid,
                RozrachunkiN=CASE WHEN k.Rozrachunki=1 THEN  'środki pieniężne w drodze'
                WHEN k.Rozrachunki=2 THEN  'Rozrachunki z odbiorcami'
                WHEN k.Rozrachunki=3 THEN  'Rozrachunki z dostawcami'
                WHEN k.Rozrachunki=4 THEN  'Zaliczki otrzymane na poczet dostaw, robót i usług'
                WHEN k.Rozrachunki=5 THEN  'Rozrachunki z pracownikami'
                WHEN k.Rozrachunki=6 THEN  'Rozliczenie zakupu'
                WHEN k.Rozrachunki=7 THEN  'Rozrachunki z urzędami i instytucjami'
                WHEN k.Rozrachunki=8 THEN  'Pozostałe' ELSE '' END,
                TakRozks = CASE WHEN IsNull(k.Rozksieguj,0)=1 THEN 'V' ELSE ' ' END,
                Rozks= CASE WHEN (SELECT count(*) FROM fktRozksiegowanie WHERE UID_fktDowodyKsSzcz = ds.UID)>0 THEN 'V' ELSE '' END,
                TakRozksB=CASE WHEN len(IsNull(k.KosztB,''))>0 THEN 'V' ELSE ' ' END,
                RozksB={0},
                RozksOE= CASE WHEN (SELECT count(*) FROM fktRozks_JN_OE WHERE UID_fktDowodyKsSzcz = ds.UID)>0 THEN 'V' ELSE '' END,
                niezgOE=dbo.FK_BrakOEd(ds.UID),
                jn.Symbol,jn.Cecha, jn.JM, 
                p.NrEto,
                Kontrahent=CASE WHEN ds.IDKontrahenta Is Not Null THEN RTRIM(IsNull(o.Nazwa_Firmy,'')) 
				WHEN ds.UID_tblPracownicy Is Not Null THEN IsNull(p.Nazwisko,'')+' '+IsNull(p.Imie,'')+' '+IsNull(p.ImieDrugie,'') 
				WHEN ds.IDUrzedu Is NOT Null THEN u.Nazwa  ELSE '' END,
                AdresKontrahenta=CASE WHEN o.IDOdbiorcy Is Not Null THEN IsNull(o.Ulica,'')+', '+IsNull(o.Kod_Pocztowy,'')+' '+IsNull(o.Miasto,'')
				WHEN u.ID Is NOT Null THEN IsNull(u.Ulica,'')+', '+IsNull(u.KodPocztowy,'')+' '+IsNull(u.Miasto,'') ELSE '' END,
                NIP=CASE WHEN o.IDOdbiorcy Is Not Null THEN IsNull(o.NIP_BEZ,'') ELSE '' END
                FROM fktDowodyKsSzcz ds
                INNER JOIN fktPlanKont K ON ds.UID_fktPlanKont=k.UID
                LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                LEFT OUTER JOIN fksJNCecha jn ON ds.UID_fksJNCecha=jn.UID
                LEFT OUTER JOIN tblKlienci o ON ds.IDKontrahenta=o.IDOdbiorcy
                LEFT OUTER JOIN tblPracownicy p ON ds.UID_tblPracownicy=p.UID
                LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                where ds.UID_fktDowodyKs='{1}'
                ORDER BY IsNull(ds.lpw,ds.lp), ds.lp",TakBud ? @"CASE WHEN (SELECT count(*) FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = ds.UID)>0 THEN 'V' ELSE ' ' END" : @"' '", _UIDd), CommonInfo.Conn);
                cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;
                daDetail = new SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only the OE column is written back. Edits to other columns in dtDetail are not
                // saved by daDetail.
                SqlCommand updateCommand = new SqlCommand("UPDATE fktDowodyKsSzcz SET OE = @OE WHERE UID=@UID", CommonInfo.Conn);

                string paramName = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "OE";
                updateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                updateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktDowodyKsSzcz WHERE UID=@UID", CommonInfo.Conn);
                paramName = "UID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                deleteCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + paramName].SourceColumn = paramName;

                daDetail.UpdateCommand = updateCommand;
                daDetail.DeleteCommand = deleteCommand;

                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;

            }
            catch (SqlException ee)
            {
                MsgBox.Show(ee.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgDetail.DataSource = bsDetail;
            bindingNavi1.BindingSource = bsDetail;

            if (bsDetail.Count > 0)
            {
                // _UIDds is a one-shot selection request. When it is empty, the last line is
                // chosen; after the lookup it is cleared, so the next load starts fresh.
                if (_UIDds == Guid.Empty)
                {
                    _UIDds = (Guid)dtDetail.Rows[bsDetail.Count - 1]["UID"];
                }
                if (_UIDds != Guid.Empty)
                {
                    // If the requested UID is not among the lines, the position stays at 0.
                    int iii = bsDetail.Find("UID", _UIDds);
                    if (iii >= 0)
                    {
                        bsDetail.Position = iii;
                    }
                    _UIDds = Guid.Empty;
                }
            }

            // As in LoadData, the handler is attached after positioning and then invoked once by
            // hand before WnMa runs.
            bsDetail.CurrentChanged += new EventHandler(this.bsDetail_CurrentChanged);
            bsDetail_CurrentChanged(null, EventArgs.Empty);
            WnMa();
        }
    }
}
