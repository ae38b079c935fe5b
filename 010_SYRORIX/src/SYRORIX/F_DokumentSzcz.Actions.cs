/*
 * Lists, edits and totals the booking lines of one document, keyed by _UIDd, and saves the
 * document header. LoadDetailData fills dtDetail through daDetail and binds it to dgMain and
 * bindingNavi, and WnMa fills bsWnMa with one row of totals. Each add, edit or clone opens
 * F_Dekret_Edit, then runs Przenis5_4, LoadDetailData and OdswPD in that order, and WnMa and
 * Schemat after. A delete removes the row from bsDetail, and SaveData writes it through daDetail,
 * so LoadDetailData must have run first. _Blokada stops every change path, and _Odsw makes the
 * list forms reload when this form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
    public partial class F_DokumentSzcz : Form
    {
        /// <summary>
        /// Doubles each apostrophe so the text can sit between single quotes in the SQL strings
        /// built below, and returns null for null. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a new DataTable, BindingSource and SqlDataAdapter on every call, so daDetail
        /// always belongs to the table now shown. UIDpoz picks the row to select after loading. On
        /// a load error the message is shown, and the grid is still bound to the new, empty source.
        /// </summary>
        private void LoadDetailData(Guid UIDpoz)
        {
            bool ok = false;
            dtDetail = new System.Data.DataTable();
            bsDetail = new BindingSource();

            // LpD numbers rows in the same order as the final ORDER BY. For example, A (lp 1), B
            // (lp 2) and C (lp 3, lpw 1) sort by the keys 1, 2 and 1, with ties broken by lp,
            // giving A=1, C=2, B=3, so C comes right after the line whose lp matches its lpw.
            string kwd = "LpD=ROW_NUMBER()  OVER (ORDER BY IsNull(ds.lpw,ds.lp), ds.lp)";
            try
            {
                // Placeholder {1} becomes a count subquery on fktRozksiegowanieB only when TakBud
                // is set, and otherwise the constant ' '. Wn and Ma split Kwota by Strona 1 and 0,
                // and WnW and MaW do the same for KwotaW. Kontrahent takes the client name, else
                // the employee name, else the office name, in that order.
                string strSQL = String.Format(@"SELECT {0},ds.*,
                    Wn=CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE Null END,Ma=CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE Null END,
                    ds.VatSP,
                    WnW=CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END,MaW=CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END,
                    w.IDWaluty,w.Kurs,w.nrTabeli,w.Dzien,
                    k.Konto,NazwaKonta=k.Nazwa,k.Rozrachunki,k.Fifo, ds.IDKontrahenta,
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
                    RozksB={1},
                    RozksOE= CASE WHEN (SELECT count(*) FROM fktRozks_JN_OE WHERE UID_fktDowodyKsSzcz = ds.UID)>0 THEN 'V' ELSE '' END,
                    niezgOE=dbo.FK_BrakOEd(ds.UID),                    
                    jn.Symbol,jn.Cecha, jn.JM, ds.Ilosc,
                    p.NrEto,
                    Kontrahent=CASE WHEN ds.IDKontrahenta Is Not Null THEN RTRIM(IsNull(o.Nazwa_Firmy,'')) 
				    WHEN ds.UID_tblPracownicy Is Not Null THEN IsNull(p.Nazwisko,'')+' '+IsNull(p.Imie,'')+' '+IsNull(p.ImieDrugie,'') 
				    WHEN ds.IDUrzedu Is NOT Null THEN u.Nazwa  ELSE '' END,
                    AdresKontrahenta=CASE WHEN o.IDOdbiorcy Is Not Null THEN IsNull(o.Ulica,'')+', '+IsNull(o.Kod_Pocztowy,'')+' '+IsNull(o.Miasto,'')
				    WHEN u.ID Is NOT Null THEN IsNull(u.Ulica,'')+', '+IsNull(u.KodPocztowy,'')+' '+IsNull(u.Miasto,'') ELSE '' END
                    FROM fktDowodyKsSzcz ds
                    INNER JOIN fktPlanKont K ON ds.UID_fktPlanKont=k.UID
                    LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                    LEFT OUTER JOIN fksJNCecha jn ON ds.UID_fksJNCecha=jn.UID
                    LEFT OUTER JOIN tblKlienci o ON ds.IDKontrahenta=o.IDOdbiorcy
                    LEFT OUTER JOIN tblPracownicy p ON ds.UID_tblPracownicy=p.UID
                    LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                    where ds.UID_fktDowodyKs=@UIDd
                    ORDER BY IsNull(ds.lpw,ds.lp), ds.lp", kwd,
                    TakBud ? "CASE WHEN (SELECT count(*) FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = ds.UID)>0 THEN 'V' ELSE ' ' END" : "' '");

                // The adapter is kept in daDetail so that SaveData can later send deletions
                // through it.
                daDetail = new SqlDataAdapter(strSQL, CommonInfo.Conn);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daDetail.SelectCommand.CommandTimeout = CommonInfo.SQLCommandTimeout;
                // The filter uses the document key _UIDd, not the UIDpoz argument, which only
                // chooses the selected row.
                daDetail.SelectCommand.Parameters.Add(new SqlParameter("@UIDd", SqlDbType.UniqueIdentifier)).Value = _UIDd;

                // Only a DeleteCommand is configured. Lines are added and edited through
                // F_Dekret_Edit, and daDetail.Update in SaveData is reached after RemoveCurrent to
                // delete a row by its UID.
                string strDel = "DELETE FROM fktDowodyKsSzcz WHERE UID=@UID";
                SqlCommand del = new SqlCommand(strDel, CommonInfo.Conn);
                daDetail.DeleteCommand = del;

                string par2 = "UID";
                daDetail.DeleteCommand.Parameters.Add(new SqlParameter("@" + par2, SqlDbType.UniqueIdentifier, 0, par2));
                daDetail.DeleteCommand.Parameters["@" + par2].SourceVersion = DataRowVersion.Current;
                daDetail.DeleteCommand.Parameters["@" + par2].SourceColumn = par2;

                daDetail.Fill(dtDetail);

                ok = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // With two or more rows the selection goes to the row with UID UIDpoz. If that UID is
            // empty or not found, it goes to the last row, so with 5 rows and an unknown UID the
            // position is 4. A single row keeps the default position.
            if (ok)
            {
                bsDetail.DataSource = dtDetail;
                if (bsDetail.Count > 1)
                {
                    int pos = bsDetail.Count - 1;
                    if (UIDpoz != Guid.Empty)
                    {
                        pos = bsDetail.Find("UID", UIDpoz);
                        if (pos < 0)
                            pos = bsDetail.Count - 1;
                    }
                    if (pos >= 0) bsDetail.Position = pos;
                }
            }

            // Binding happens even when the load failed, so the grid and navigator never keep
            // pointing at an old source.
            dgMain.DataSource = bsDetail;

            bindingNavi.BindingSource = bsDetail;

            // bsDetail is new on each call, so each instance gets this handler once.
            bsDetail.CurrentChanged += new EventHandler(bsDetail_CurrentChanged);

            // Called directly so the account label and button reflect the row selected above
            // without waiting for a change event.
            bsDetail_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Fills bsWnMa with a single aggregate row for the document. Wn, Ma and Saldo = Wn - Ma
        /// are also split by k.Sprawozd 0 (B columns) and 1 (P columns). For example, a Strona 1
        /// line of 100 and a Strona 0 line of 60 give Wn 100, Ma 60 and Saldo 40. With no lines the
        /// SUMs are NULL.
        /// </summary>
        private void WnMa()
        {
            dtWnMa = new System.Data.DataTable();
            try
            {
                // kwOE counts only lines with a non-empty OE. Each one adds the sum of its
                // fktRozks_JN_OE amounts, or its own Kwota when that sum is null or 0. For
                // example, 50 split 20+30 gives 50, and 50 with no splits also gives 50. jestOE
                // adds 2 for each line on an account with ObiektEwid=1, and kw9 sums lines on
                // accounts starting with 9.
                string strSQL = @"SELECT Wn=SUM(CASE WHEN(ds.Strona=1) THEN ds.Kwota ELSE 0 END),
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
	                WHERE (ds.UID_fktDowodyKs = @UIDd)
	                GROUP BY ds.UID, CASE WHEN len(IsNull(ds.OE,''))>0 THEN ds.Kwota ELSE Null END) a),	
                jestOE=SUM(CASE WHEN k.ObiektEwid=1 THEN 2 ELSE 0 END)
                FROM fktDowodyKsSzcz ds     
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                WHERE (ds.UID_fktDowodyKs = @UIDd)";

                daWnMa = new SqlDataAdapter(strSQL, CommonInfo.Conn);
                daWnMa.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daWnMa.SelectCommand.Parameters.Add(new SqlParameter("@UIDd", SqlDbType.UniqueIdentifier)).Value = _UIDd;

                daWnMa.Fill(dtWnMa);

                // bsWnMa itself is kept and only its DataSource is replaced, so controls bound to
                // it stay bound.
                bsWnMa.DataSource = dtWnMa;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Shows "Konto - NazwaKonta" for the selected line. btnNaleznosci appears only when the
        /// line has IDKontrahenta and the account's Rozrachunki is 2 or 3. With no current row both
        /// are cleared.
        /// </summary>
        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            lblKonto.Text = "";
            btnNaleznosci.Visible = false;

            if (bsDetail.Current != null)
            {
                lblKonto.Text = Convert.ToString(((DataRowView)bsDetail.Current)["Konto"]) + " - " + Convert.ToString(((DataRowView)bsDetail.Current)["NazwaKonta"]);
                int rozr = Convert.ToInt16(((DataRowView)bsDetail.Current)["Rozrachunki"]);
                btnNaleznosci.Visible = ((((DataRowView)bsDetail.Current)["IDKontrahenta"] != DBNull.Value) && (rozr == 2 || rozr == 3));
            }
        }

        /// <summary>
        /// addNew=false edits the current line. addNew with clPoz clones the current line unless
        /// its account is FIFO. addNew on an empty grid sets klonuj, so after the first line is
        /// saved the loop below keeps offering clones of the last saved line until a dialog is
        /// cancelled or a FIFO account is reached.
        /// </summary>
        private void AddEdit(bool addNew, bool clPoz)
        {
            if (_Blokada)
                return;

            Guid UIDins = Guid.Empty;
            Guid UIDdet = Guid.NewGuid();
            Guid idkpoz = Guid.Empty;
            long lpk = 0;
            bool klonuj = false;
            bool pusta = false;

            DataRowView drv = (DataRowView)bsDetail.Current;

            if (!addNew)
            {
                if (drv == null) 
                    return;
                UIDdet = (Guid)drv["UID"];
            }
            else if (clPoz)
            {
                if (drv == null) return;
                idkpoz = (Guid)drv["UID"];
                if ((drv["Fifo"] != DBNull.Value) && (Convert.ToByte(drv["Fifo"]) == 1))
                {
                    MessageBox.Show("Klonowanie zabronione - konto FIFO", "Uwaga");
                    return;
                }
            }
            else if (drv == null)
            {
                pusta = true;
                klonuj = true;
            }

            // When chTakP is checked, the current row's lpw, or else its lp, goes to the dialog as
            // lpk. For example, lpw null and lp 7 give 7. The casts expect 64-bit values.
            if (drv != null && chTakP.Checked)
            {
                if (drv["lpw"] != DBNull.Value) lpk = (long)drv["lpw"];
                if (lpk == 0 && drv["lp"] != DBNull.Value) lpk = (long)drv["lp"];
            }
            using (F_Dekret_Edit frm = new F_Dekret_Edit(addNew, UIDdet, _UIDd, _JK, _RokObr, idkpoz, lpk))
            {
                // A cancelled dialog also clears klonuj, so no clone chain starts.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UIDins = frm.UIDins;
                    // A UID returned by the dialog replaces UIDdet, so the reload selects the line
                    // that was actually saved.
                    if (UIDins != Guid.Empty) UIDdet = UIDins;

                    Przenis5_4();
                    LoadDetailData(UIDdet);
                    OdswPD();
                }
                else 
                    klonuj = false;
            }

            // Totals are refreshed whether or not the dialog was confirmed.
            WnMa();
            if (klonuj)
            {
                while (klonuj)
                {
                    // Each pass clones the line saved in the previous pass and gives the next one
                    // a fresh UID.
                    idkpoz = UIDdet;
                    UIDdet = Guid.NewGuid();

                    // Looks up the account of the line about to be cloned. A missing row or a FIFO
                    // account ends the chain before the dialog opens.
                    System.Data.DataTable dws = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT k.Fifo from fktDowodyKsSzcz ds INNER JOIN fktPlanKont k On ds.UID_fktPlanKont=k.UID WHERE ds.UID='{0}' ", idkpoz), false);
                    if (dws.Rows.Count == 0) klonuj = false;
                    else if ((dws.Rows[0]["Fifo"] != DBNull.Value) && (Convert.ToByte(dws.Rows[0]["Fifo"]) == 1))
                    {
                        klonuj = false;
                        if (!pusta) MessageBox.Show("Dalsze klonowanie zabronione - konto FIFO", "Uwaga");
                    }

                    if (klonuj)
                    {
                        using (F_Dekret_Edit frm = new F_Dekret_Edit(addNew, UIDdet, _UIDd, _JK, _RokObr, idkpoz, lpk))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                UIDins = frm.UIDins;
                                if (UIDins != Guid.Empty) UIDdet = UIDins;

                                Przenis5_4();
                                LoadDetailData(UIDdet);
                                OdswPD();
                            }
                            else
                                klonuj = false;
                        }
                        WnMa();
                    }
                }
            }
            // Runs once more after any clone loop, then Schemat.
            WnMa();
            Schemat();
        }

        /// <summary>
        /// Deletes the current line after a yes/no prompt and reselects the line before it. For
        /// example, deleting at position 3 remembers the UID at position 2. Deleting the first line
        /// leaves pomUID empty, so LoadDetailData selects the last row.
        /// </summary>
        private void DeleteIt()
        {
            if (_Blokada)
                return;

            if (bsDetail.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć ten dekret ?", "Uwaga"))
                {
                    Guid pomUID = Guid.Empty;
                    if (bsDetail.Count > 1 && bsDetail.Position > 0) pomUID = (Guid)((DataRowView)bsDetail[bsDetail.Position - 1])["UID"];
                    // RemoveCurrent only marks the DataRow as deleted. The database delete happens
                    // in SaveData through daDetail's DeleteCommand.
                    bsDetail.RemoveCurrent();
                    SaveData(pomUID);
                    OdswPD();
                    WnMa();
                    Schemat();
                }
            }
        }

        /// <summary>
        /// Lets the user build a filter on Konto or Tresc. The builder's string replaces
        /// bsDetail.Filter, and it is applied even when the dialog is closed without changes.
        /// </summary>
        private void FilterIt()
        {
            FilterDefinition[] fds;
            fds = FilterDefinition.Builder()
              .AddString("Konto", "Konto")
              .AddString("Tresc", "Treść dekretu");

            F_FilterBuilderForm kustomizacja = new F_FilterBuilderForm(fds);

            kustomizacja.DefaultField = "Konto";
            kustomizacja.Location = new Point(Location.X + 20, Location.Y + 20);

            kustomizacja.ShowDialog();

            bsDetail.Filter = kustomizacja.GetFiter();
        }

        /// <summary>
        /// Reads l45 from the package linked to this document. When it is 1, runs fk_P45d with the
        /// document UID, _JK, _RokObr and the login. OdswPD runs whenever l45 is not null,
        /// including 0. Nothing happens while bs has no current row.
        /// </summary>
        private void Przenis5_4()
        {
            if (_Blokada)
                return;

            if (bs.Current != null)
            {
                System.Data.DataTable dws = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT p.l45 FROM fktPaczki p Inner join fktDowodyKs d ON p.UID=d.UID_fktPaczki 
                WHERE (d.UID= '{0}')", _UIDd));
                if (dws.Rows.Count > 0 && dws.Rows[0]["l45"] != DBNull.Value)
                {
                    // _JK goes into the call unquoted as a number, and the other three arguments
                    // are quoted. The two text values pass through EscapeSql.
                    if (Convert.ToByte(dws.Rows[0]["l45"]) == 1)
                        CommonInfo.ExecuteNonQuerySQL(
                            String.Format(@"EXEC fk_P45d '{0}',{1},'{2}','{3}'", Convert.ToString(_UIDd), _JK, EscapeSql(_RokObr), EscapeSql(CommonInfo.LoginName)));
                    OdswPD();
                }
            }
        }

        /// <summary>
        /// Returns an empty string on success or the SQL error text. On SqlException the table is
        /// reloaded from the database, which drops the pending local deletions. Other exception
        /// types are not caught here.
        /// </summary>
        private string SaveData(Guid UIDpoz)
        {
            try
            {
                // Validate and EndEdit commit any in-progress grid edit into dtDetail before
                // Update reads the row states.
                Validate();
                bsDetail.EndEdit();

                // Update needs daDetail from the last LoadDetailData call, which owns dtDetail.
                daDetail.Update(dtDetail);

                Przenis5_4();
                LoadDetailData(UIDpoz);
                dgMain.Focus();

                return string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(UIDpoz);
                return ex.Message;
            }
        }

        private void PrintIt()
        {
            _ = bs.Current;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            if (NieKP)
                return;
            AddEdit(true, true);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Settings are applied again after the unit flags below change column visibility, so
        /// stored layout wins last. TakPoz defaults to "1", meaning chTakP starts checked. TakBud
        /// set here changes the RozksB column in later LoadDetailData calls.
        /// </summary>
        private void F_DokumentSzcz_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            frmSettings = new FormSettingStore(Name);
            chTakP.Checked = (frmSettings.GetSettingValue("TakPoz", "1") == "1");

            // When this rights check returns true, _Blokada is set, and the guards in AddEdit,
            // DeleteIt, Przenis5_4 and SaveHdrData return early.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                _Blokada = true;
            }

            if (_Blokada)
            {
                btnClone.Enabled = false;
                btnSaveHdrData.Enabled = false;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnKP.Enabled = false;
                btnWczytajEx.Enabled = false;
            }

            // The (bool) casts expect bit columns, and IsNull turns missing flags into false. With
            // no row for _JK the columns keep their designer visibility.
            System.Data.DataTable dws = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT SP=IsNull(SP,0),TakB=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", _JK));
            if (dws.Rows.Count > 0)
            {
                if (!(bool)dws.Rows[0]["SP"])
                {
                    dgcdetVatSP.Visible = false;
                }
                if ((bool)dws.Rows[0]["TakB"])
                {
                    TakBud = true;
                    dgcdetB.Visible = true;
                    cmsOpcje_B.Visible = true;
                }
            }

            frmSettings.ApplySettings(this);
            dgMain.Focus();

            Schemat();
            JestKP();
        }

        /// <summary>
        /// If anything changed, F_Dokumenty reloads now on this document and its flag is cleared to
        /// avoid a second reload, while F_Paczki is only flagged. The layout and chTakP state are
        /// then stored.
        /// </summary>
        private void F_DokumentSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_Odsw)
            {
                _Odsw = false;
                F_Dokumenty frm = CommonInfo.FindFormOpen<F_Dokumenty>();
                if (frm != null)
                {
                    frm.Odsw = false;
                    frm.LoadData(_UIDd, true);
                }

                F_Paczki frmp = CommonInfo.FindFormOpen<F_Paczki>();
                if (frmp != null) frmp.Odsw = true;
            }
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("TakPoz", chTakP.Checked ? "1" : "0");
        }

        /// <summary>
        /// Keys found in Parametry.accelHash are always consumed, even Refresh and Filter, which do
        /// nothing. Other keys fall through to fixed shortcuts: Enter edits, Escape closes, Alt+V
        /// clones, Ctrl+L calls OE9 and Ctrl+P calls KontoKP(false). Clone and KontoKP are skipped
        /// when NieKP is set.
        /// </summary>
        private void F_DokumentSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        SaveHdrData();
                        break;

                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Insert:
                        AddEdit(true, false);
                        break;

                    case Accelerators.Edit:
                        AddEdit(false, false);
                        break;

                    case Accelerators.Delete:
                        DeleteIt();
                        break;

                    case Accelerators.Print:
                        PrintIt();
                        break;

                    case Accelerators.Refresh:
                        break;

                    case Accelerators.Filter:
                        break;

                    default:
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;   //zapobiega beep
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    AddEdit(false, false);
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.V && e.Modifiers == Keys.Alt)
                {
                    if (NieKP)
                        return;
                    AddEdit(true, true);
                }

                if (e.KeyCode == Keys.L && e.Modifiers == Keys.Control)
                {
                    OE9();
                }

                if (e.KeyCode == Keys.P && e.Modifiers == Keys.Control)
                {
                    if (NieKP)
                        return;
                    KontoKP(false);
                }
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        /// <summary>
        /// Only sets flags. The actual reloads happen when this form closes or the other forms
        /// check Odsw.
        /// </summary>
        private void OdswPD()
        {
            _Odsw = true;
            F_Dokumenty frm = CommonInfo.FindFormOpen<F_Dokumenty>();
            if (frm != null)
            {
                frm.Odsw = true;
            }

            F_Paczki frmp = CommonInfo.FindFormOpen<F_Paczki>();
            if (frmp != null) frmp.Odsw = true;
        }

        /// <summary>
        /// Clears _Odsw before Close, so FormClosed does not reload F_Dokumenty a second time.
        /// </summary>
        private void btnExitForm_Click(object sender, EventArgs e)
        {
            if (_Odsw == true)
            {
                _Odsw = false;
                F_Dokumenty frm = CommonInfo.FindFormOpen<F_Dokumenty>();
                if (frm != null)
                {
                    frm.Odsw = false;
                    frm.LoadData(_UIDd, true);
                }

                F_Paczki frmp = CommonInfo.FindFormOpen<F_Paczki>();
                if (frmp != null) frmp.Odsw = true;
            }

            Close();
        }

        /// <summary>
        /// _Odsw and the F_Dokumenty flag are set before validation, so a list refresh is requested
        /// even if validation then fails. The header row is stamped with the user and time, then
        /// written with da.Update(dt).
        /// </summary>
        private void SaveHdrData()
        {
            if (_Blokada)
                return;

            _Odsw = true;
            F_Dokumenty frm = CommonInfo.FindFormOpen<F_Dokumenty>();
            if (frm != null) frm.Odsw = true;

            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (!Validate())
                    return;

                // The button stays disabled during the save and is re-enabled after it, including
                // after a SqlException.
                btnSaveHdrData.Enabled = false;

                try
                {
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    bs.EndEdit();

                    da.Update(dt);

                    System.Data.DataTable dws;

                    // A schema runs only when cbSK is enabled and has text. If the document has no
                    // UID_fktRejestr and fksAutomaty gives the schema a positive NRej,
                    // F_RejestrVAT opens first, and cancelling it skips F_SchematyDow.
                    if (cbSK.Enabled && cbSK.Text.Length > 0)   //jest schemat
                    {
                        bool kontynuuj = true;

                        string sk = (string)cbSK.SelectedValue;
                        dws = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID_fktRejestr  FROM fktDowodyKs WHERE UID='{0}'", _UIDd));
                        if (dws.Rows.Count > 0 && dws.Rows[0]["UID_fktRejestr"] == DBNull.Value)
                        {
                            dws = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fksAutomaty WHERE (SK= '{0}') AND (IsNull(NRej,0)>0)", EscapeSql(sk)));
                            if (dws.Rows.Count > 0)
                            {
                                int NRej = (int)dws.Rows[0]["NRej"];
                                // NRejP stays -1 when the automaton row has no NRejP. The (int)
                                // casts expect int columns.
                                int NRejP =-1;
                                if (dws.Rows[0]["NRejP"] != DBNull.Value)
                                    NRejP = (int)dws.Rows[0]["NRejP"];

                                using (F_RejestrVAT frms = new F_RejestrVAT(Guid.Empty, _UIDd, NRej, NRejP, _JK, _RokObr, _OkrSpr))
                                {
                                    if (frms.ShowDialog() != DialogResult.OK)
                                        kontynuuj = false;
                                }
                            }
                        }

                        if (kontynuuj)
                        {
                            using (F_SchematyDow frms = new F_SchematyDow((string)cbSK.SelectedValue, _UIDd, 0))
                            {
                                frms.ShowDialog();
                            }
                        }
                    }

                    // F_Dokumenty reloads right away on this document so the list shows the saved
                    // header.
                    F_Dokumenty frm1 = CommonInfo.FindFormOpen<F_Dokumenty>();
                    if (frm1 != null)
                    {
                        frm1.LoadData(_UIDd, true);
                    }

                    Guid UIDdet = Guid.Empty;

                    // The UID of the selected line is passed to LoadData so the same line can be
                    // reselected. Empty is passed when the grid has no rows.
                    if (bsDetail.Count > 0)
                        if (bsDetail.Position >= 0) UIDdet = (Guid)((DataRowView)bsDetail[bsDetail.Position])["UID"];

                    LoadData(UIDdet);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }

                btnSaveHdrData.Enabled = true;
                Schemat();
            }
            else
            {
                MessageBox.Show("Nie wszytskie pola zostały prawidłowo wypełnione", "Uwaga");
            }

        }
    }
}
